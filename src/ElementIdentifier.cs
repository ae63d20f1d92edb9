/*
 * Pairs a file name with an element type name, compared by value.
 */
namespace Uno.UI.HotDesign;

internal sealed record ElementIdentifier(string FileName, string ElementTypeName);
