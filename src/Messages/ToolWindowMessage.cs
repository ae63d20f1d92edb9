/*
 * Defines a hot-design message that carries optional settings for design mode, agent mode and the
 * visibility of the toolbox, elements and properties panes.
 */
using System.ComponentModel.Design;
using Microsoft.Extensions.Logging;
using Uno.UI.RemoteControl.Messaging.IdeChannel;
using Uno.Helpers;
using Uno.UI.HotDesign;
using Uno.UI.RemoteControl.Messaging.Messages;

#pragma warning disable CS8785		// Suppress the warning "Generation of 'Equals(object?)' was skipped because it would override base class method." Should be removed when upgrading to .NET 10

namespace Uno.UI.HotDesign.Messages
{
	/// <summary>
	/// Each flag is a nullable bool that defaults to null, so a sender can set only some of them;
	/// the positional parameters become init-only properties.
	/// </summary>
	internal sealed record ToolWindowMessage(bool? DesignMode = null, bool? ToolboxVisible = null, bool? ElementsVisible = null, bool? PropertiesVisible = null, bool? AgentMode = null) : HotDesignMessage;
}
