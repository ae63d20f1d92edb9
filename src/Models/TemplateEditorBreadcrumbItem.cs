/*
 * A class, not a record, so items with equal values still compare unequal. Its four read-only
 * properties echo the constructor arguments.
 */
namespace Uno.UI.HotDesign.Models;

internal sealed class TemplateEditorBreadcrumbItem(bool isRoot, string elementTypeName, string templateTypeName, int index)
{
	public bool IsRoot { get; } = isRoot;

	public string ElementTypeName { get; } = elementTypeName;

	public string TemplateTypeName { get; } = templateTypeName;

	public int Index { get; } = index;
}
