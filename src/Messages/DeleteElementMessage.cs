/*
 * Describes a revertible request to delete one element, giving the element's own file as the
 * affected file and a history label naming the element's type.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

internal sealed record DeleteElementMessage : BaseRevertibleMessage
{
	public required ElementIdentifierWithPath ElementIdWithPath { get; init; }

	public static DeleteElementMessage Create(ElementIdentifierWithPath elementIdWithPath)
	{
		return new DeleteElementMessage
		{
			ElementIdWithPath = elementIdWithPath
		};
	}

	/// <summary>
	/// The collection expression yields a one-item collection, the file name taken from the
	/// element's id.
	/// </summary>
	public override IReadOnlyCollection<string> GetFileNames() => [ElementIdWithPath.Id.FileName];

	public override string GetHistoryDescription() => $"Deleting {ElementIdWithPath.Id.ElementTypeName}";
}
