/*
 * Builds one element identifier from the two command-line arguments. It prints a delete message's
 * history label, its file names, its JSON and whether that JSON reads back equal. It then prints a
 * hierarchy response's JSON and whether reading it back and writing it again gives the same text.
 * With fewer than two arguments it prints usage and returns 1.
 */
using System;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

if (args.Length < 2)
{
	Console.Error.WriteLine("usage: Example <xaml-file> <element-type>");
	return 1;
}

var element = new ElementIdentifierWithPath(new ElementIdentifier(args[0], args[1]));

var delete = DeleteElementMessage.Create(element);
Console.WriteLine(delete.GetHistoryDescription());
Console.WriteLine(string.Join(", ", delete.GetFileNames()));
var deleteJson = Serializer.Serialize(delete);
Console.WriteLine(deleteJson);
Console.WriteLine(Serializer.Deserialize<DeleteElementMessage>(deleteJson) == delete);

var hierarchy = new HierarchyResponseMessage(
	new HierarchyItem(element, [new TypeOnlyPropertyValue("System.String")], []),
	new ScopeTreeNode(element, ScopeType.Document, []),
	element,
	[new TemplateEditorBreadcrumbItem(true, args[1], "ControlTemplate", 0)]);
var hierarchyJson = Serializer.Serialize(hierarchy);
Console.WriteLine(hierarchyJson);
// The lists inside compare by reference, so the message read back is compared by its JSON.
Console.WriteLine(Serializer.Serialize(Serializer.Deserialize<HierarchyResponseMessage>(hierarchyJson)) == hierarchyJson);
return 0;
