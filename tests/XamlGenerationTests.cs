/*
 * Checks that GenerateXamlRequestMessage round-trips its options through Serializer while ViewName
 * and PreviousGenerationImage stay out of the JSON.
 */
using System;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Xunit;

namespace Uno.UI.HotDesign.Tests;

public class XamlGenerationTests
{
	[Fact]
	public void RequestRoundTripsItsOptionsWithoutIgnoredMembers()
	{
		var options = new XamlGenerationOptions(Guid.NewGuid(), "<Grid />", "Add a button", true, false, true);
		var message = new GenerateXamlRequestMessage(options with { ViewName = "MainPage", PreviousGenerationImage = [1, 2] }, Guid.NewGuid());

		var json = Serializer.Serialize(message);

		Assert.DoesNotContain("ViewName", json);
		Assert.DoesNotContain("PreviousGenerationImage", json);
		// Those two members come back unset, so the result equals the message rebuilt with the
		// original options.
		Assert.Equal(message with { Options = options }, Serializer.Deserialize<GenerateXamlRequestMessage>(json));
	}
}
