// Stand-in for outside libraries that no package registry here serves: it declares only the
// namespaces that the message files import. No file calls anything in them, so they stay empty.
namespace Uno.UI.RemoteControl.Messaging { }
namespace Uno.UI.RemoteControl.Messaging.IdeChannel { }
namespace Uno.UI.RemoteControl.Messaging.HotDesign { }
namespace Uno.UI.RemoteControl.Messaging.Messages { }
namespace Uno.Extensions { }
namespace Uno.Helpers { }
