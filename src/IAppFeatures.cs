/*
 * Declares an internal interface with no members.
 */
namespace Uno.UI.HotDesign;

internal interface IAppFeatures
{
}
