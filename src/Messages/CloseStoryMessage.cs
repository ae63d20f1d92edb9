/*
 * Declares a message record with no payload, derived from HotDesignMessage.
 */
using Uno.UI.RemoteControl.Messaging;

namespace Uno.UI.HotDesign.Messages;

#nullable disable

sealed internal record CloseStoryMessage : HotDesignMessage
{
	public CloseStoryMessage() { }
}
