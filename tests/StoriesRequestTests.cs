/*
 * Checks that RequestIsFromTool defaults to false and that a true value survives a Serializer
 * round trip.
 */
using Uno.UI.HotDesign.Messages;
using Xunit;

namespace Uno.UI.HotDesign.Tests;

public class StoriesRequestTests
{
	[Fact]
	public void RequestKeepsItsDirection()
	{
		Assert.False(new StoriesRequestMessage().RequestIsFromTool);
		Assert.True(Serializer.Deserialize<StoriesRequestMessage>(Serializer.Serialize(new StoriesRequestMessage(true)))!.RequestIsFromTool);
	}
}
