/*
 * Status enum whose single member, Initializing, has the value 0.
 */
namespace Uno.UI.HotDesign.Utils;

internal enum HotDesignStatus
{
	Initializing,
}
