/*
 * Checks that a delete message for a Button in MainPage.xaml lists just that file, is labelled
 * "Deleting Button", and reads back equal after a JSON round trip.
 */
using Uno.UI.HotDesign.Messages;
using Xunit;

namespace Uno.UI.HotDesign.Tests;

public class DeleteElementTests
{
	[Fact]
	public void DeleteNamesItsFileAndLabelAndRoundTrips()
	{
		var message = DeleteElementMessage.Create(new ElementIdentifierWithPath(new ElementIdentifier("MainPage.xaml", "Button")));

		Assert.Equal(["MainPage.xaml"], message.GetFileNames());
		Assert.Equal("Deleting Button", message.GetHistoryDescription());
		Assert.Equal(message, Serializer.Deserialize<DeleteElementMessage>(Serializer.Serialize(message)));
	}
}
