/*
 * Wraps one identifier; two wrappers are equal when their identifiers are.
 */
namespace Uno.UI.HotDesign;

internal sealed record ElementIdentifierWithPath(ElementIdentifier Id);
