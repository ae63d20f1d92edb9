/*
 * Base for property values; each subclass supplies its own kind string.
 */
namespace Uno.UI.HotDesign.Models;

internal abstract record PropertyValueBase
{
	public abstract string PropertyValueType { get; }
}
