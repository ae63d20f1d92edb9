using Uno.UI.RemoteControl.Messaging;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Notification explaining the features that are enabled/disabled on the target device.
/// </summary>
internal sealed record AppFeaturesChangedMessage(ApplicationFeatures Features) : HotDesignMessage;
