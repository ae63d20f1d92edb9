/*
 * Declares an internal marker interface with no members.
 */
namespace Uno.UI.HotDesign.Messages;

internal interface IHotDesignResponseMessage
{
}
