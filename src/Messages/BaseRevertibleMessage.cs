/*
 * Derived messages must name the files they touch and give a history label.
 */
using System.Collections.Generic;

namespace Uno.UI.HotDesign.Messages;

internal abstract record BaseRevertibleMessage : HotDesignMessage
{
	public abstract IReadOnlyCollection<string> GetFileNames();

	public abstract string GetHistoryDescription();
}
