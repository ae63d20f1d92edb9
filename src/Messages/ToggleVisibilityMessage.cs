using Uno.UI.RemoteControl.Messaging.IdeChannel;
using static Uno.UI.HotDesign.ApplicationSchema;

namespace Uno.UI.HotDesign.Messages;

/// <summary>
/// Toggles the visibility of an element in the UI.
/// </summary>
internal sealed record ToggleVisibilityMessage(
	ElementIdentifier ElementIdentifier)
	: HotDesignMessage;
