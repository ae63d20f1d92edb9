/*
 * Covers Serializer's generic and Type-based entry points: message round trips, null encoded as an
 * empty string, exceptions on bad JSON, and how non-finite doubles and null members appear in the
 * output.
 */
using System;
using System.Text.Json;
using Uno.UI.HotDesign.Messages;
using Xunit;

namespace Uno.UI.HotDesign.Tests;

public class SerializerTests
{
	[Fact]
	public void MessageRoundTripsInGenericAndTypeForms()
	{
		var message = new ContextOptionChangedMessage(1.5, "MainPage", "MainViewModel", true, Guid.NewGuid(), Guid.NewGuid());

		Assert.Equal(message, Serializer.Deserialize<ContextOptionChangedMessage>(Serializer.Serialize(message)));
		Assert.Equal(message, Serializer.Deserialize(Serializer.Serialize(message, typeof(ContextOptionChangedMessage)), typeof(ContextOptionChangedMessage)));
	}

	[Fact]
	public void NullTravelsAsEmptyString()
	{
		// Null is written as an empty string, not the JSON literal null, and an empty string reads
		// back as null.
		Assert.Equal("", Serializer.Serialize<ToolWindowMessage?>(null));
		Assert.Equal("", Serializer.Serialize(null!, typeof(ToolWindowMessage)));
		Assert.Null(Serializer.Deserialize<ToolWindowMessage>(""));
		Assert.Null(Serializer.Deserialize("", typeof(ToolWindowMessage)));
	}

	[Fact]
	public void MalformedJsonThrows()
	{
		// The first input stops right after a property name; ThrowsAny also accepts exceptions
		// derived from JsonException.
		Assert.ThrowsAny<JsonException>(() => Serializer.Deserialize<ToolWindowMessage>("{\"DesignMode\":"));
		Assert.ThrowsAny<JsonException>(() => Serializer.Deserialize("not json", typeof(ToolWindowMessage)));
	}

	[Fact]
	public void NonFiniteNumbersTravelAsNamedLiteralsAndNullsAreLeftOut()
	{
		var message = new ContextOptionChangedMessage(double.NaN, "MainPage", "MainViewModel", false, null);

		var json = Serializer.Serialize(message);

		// NaN is written as a quoted name, and the null members are omitted rather than written as
		// null.
		Assert.Contains("\"CreditsUsed\":\"NaN\"", json);
		Assert.DoesNotContain("PreviewThreadId", json);
		Assert.DoesNotContain("GenerationRequestId", json);
		Assert.Equal(message, Serializer.Deserialize<ContextOptionChangedMessage>(json));
		// A quoted "Infinity" reads back as positive infinity.
		Assert.Equal(double.PositiveInfinity, Serializer.Deserialize<ContextOptionChangedMessage>(json.Replace("\"NaN\"", "\"Infinity\""))!.CreditsUsed);
	}
}
