/*
 * Declares an empty static class with no members.
 */
namespace Uno.UI.HotDesign;

internal static class ApplicationSchema
{
}
