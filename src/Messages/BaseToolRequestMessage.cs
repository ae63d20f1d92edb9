/*
 * Base message record whose only data is the RequestIsFromTool flag.
 */
namespace Uno.UI.HotDesign.Messages;

internal abstract record BaseToolRequestMessage(bool RequestIsFromTool) : HotDesignMessage;
