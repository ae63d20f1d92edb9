/*
 * Declares a sealed message record with no payload of its own; only its type sets it apart.
 */
#nullable enable
#pragma warning disable CS0067

using System.Runtime.CompilerServices;
using Uno.Extensions;
using Uno.UI.RemoteControl.Messaging;
using Uno.UI.RemoteControl.Messaging.IdeChannel;
using Uno.UI.RemoteControl.Messaging.HotDesign;
namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Adds no members, so equality compares the record type and whatever HotDesignMessage defines.
	/// </summary>
	internal sealed record ChatStateRequestMessage : HotDesignMessage;
}
