/*
 * Tests JSON round trips for a hierarchy response and its parts. The first test builds a two-level
 * element tree, a matching scope tree and two breadcrumbs. After reading back, it compares
 * individual fields rather than whole messages, because the nested arrays and lists compare by
 * reference. The other tests pin the exact JSON of a type-only value and try the context's
 * per-type accessors on their own.
 */
using System.Text.Json;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Xunit;

namespace Uno.UI.HotDesign.Tests;

public class HierarchyResponseTests
{
	[Fact]
	public void HierarchyResponseRoundTrips()
	{
		var root = new ElementIdentifierWithPath(new ElementIdentifier("MainPage.xaml", "Grid"));
		var button = new ElementIdentifierWithPath(new ElementIdentifier("MainPage.xaml", "Button"));
		var message = new HierarchyResponseMessage(
			new HierarchyItem(root, [], [new HierarchyItem(button, [new TypeOnlyPropertyValue("System.String", "Text")], [])]),
			new ScopeTreeNode(root, ScopeType.Document, [new ScopeTreeNode(button, ScopeType.Template, [])]),
			button,
			[new TemplateEditorBreadcrumbItem(true, "Grid", "", 0), new TemplateEditorBreadcrumbItem(false, "Button", "ControlTemplate", 1)]);

		var read = Serializer.Deserialize<HierarchyResponseMessage>(Serializer.Serialize(message))!;

		Assert.Equal(root, read.Root.Id);
		Assert.Empty(read.Root.PropertyValues);
		Assert.Equal(button, read.Root.Children[0].Id);
		// Assert.Single fails unless exactly one value came back, then passes it to record
		// equality, which checks both the type string and the override.
		Assert.Equal(new TypeOnlyPropertyValue("System.String", "Text"), Assert.Single(read.Root.Children[0].PropertyValues));
		Assert.Equal(ScopeType.Template, read.ScopeRoot.Children[0].Type);
		Assert.Equal(button, read.CurrentScopeId);
		Assert.Equal(2, read.BreadcrumbItems.Count);
		Assert.False(read.BreadcrumbItems[1].IsRoot);
		Assert.Equal("Button", read.BreadcrumbItems[1].ElementTypeName);
		Assert.Equal("ControlTemplate", read.BreadcrumbItems[1].TemplateTypeName);
		Assert.Equal(1, read.BreadcrumbItems[1].Index);
	}

	[Fact]
	public void TypeOnlyValueWritesItsTypeItsOverrideWhenSetAndItsKind()
	{
		// The expected strings fix the order ValueTypeString, OverrideDisplayValue,
		// PropertyValueType. WhenWritingNull drops the null override in the first case, and the
		// computed display members never appear.
		Assert.Equal(
			"{\"ValueTypeString\":\"System.Int32\",\"PropertyValueType\":\"TypeOnlyPropertyValue\"}",
			Serializer.Serialize(new TypeOnlyPropertyValue("System.Int32")));
		Assert.Equal(
			"{\"ValueTypeString\":\"System.Int32\",\"OverrideDisplayValue\":\"Auto\",\"PropertyValueType\":\"TypeOnlyPropertyValue\"}",
			Serializer.Serialize(new TypeOnlyPropertyValue("System.Int32", "Auto")));
	}

	[Fact]
	public void ContextAccessorsWorkOnTheirOwn()
	{
		// Calls JsonSerializer with the context's own accessors, bypassing the shared Serializer
		// helper.
		var context = HierarchyResponseMessageContext.Default;
		var value = new TypeOnlyPropertyValue("System.Int32", "Auto");

		var json = JsonSerializer.Serialize(value, context.TypeOnlyPropertyValue);
		Assert.Equal("{\"ValueTypeString\":\"System.Int32\",\"OverrideDisplayValue\":\"Auto\",\"PropertyValueType\":\"TypeOnlyPropertyValue\"}", json);
		Assert.Equal(value, JsonSerializer.Deserialize(json, context.TypeOnlyPropertyValue));
		// Round-trips a one-element array; Assert.Equal compares the arrays element by element, so
		// record equality on the single value decides the result.
		Assert.Equal([value], JsonSerializer.Deserialize(JsonSerializer.Serialize([value], context.TypeOnlyPropertyValueArray), context.TypeOnlyPropertyValueArray)!);
		// UserControl goes out and back through the enum metadata unchanged.
		Assert.Equal(ScopeType.UserControl, JsonSerializer.Deserialize(JsonSerializer.Serialize(ScopeType.UserControl, context.ScopeType), context.ScopeType));
	}
}
