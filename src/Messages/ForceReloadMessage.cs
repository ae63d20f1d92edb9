using Uno.UI.RemoteControl.Messaging;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Message used to reload all the files associated with an element identified
/// </summary>
internal sealed record ForceReloadMessage(ElementIdentifier Identifier) : HotDesignMessage;
