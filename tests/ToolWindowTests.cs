/*
 * Checks that a ToolWindowMessage with only ElementsVisible set serializes to that one property
 * and reads back equal.
 */
using Uno.UI.HotDesign.Messages;
using Xunit;

namespace Uno.UI.HotDesign.Tests;

public class ToolWindowTests
{
	[Fact]
	public void OneFlagTravelsAlone()
	{
		var json = Serializer.Serialize(new ToolWindowMessage(ElementsVisible: false));

		Assert.Equal("{\"ElementsVisible\":false}", json);
		Assert.Equal(new ToolWindowMessage(ElementsVisible: false), Serializer.Deserialize<ToolWindowMessage>(json));
	}
}
