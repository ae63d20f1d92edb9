/*
 * Checks that a resolver and converter registered with Serializer take effect in its own Serialize
 * and Deserialize calls. It also checks that registering an empty list with a null converter drops
 * the ElementIdentifier converter again. The nested converters give ElementIdentifier a
 * "file#type" string form and Probe a bare number form, so the output shows which registration is
 * active.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Xunit;

// Registration changes Serializer for the whole process, so no test runs beside this one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Uno.UI.HotDesign.Tests;

public class RegisteredResolverTests
{
	public sealed record Probe(int Value);

	private sealed class ElementIdentifierConverter : JsonConverter<ElementIdentifier>
	{
		public override ElementIdentifier Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			// Splits on '#', so "MainPage.xaml#Button" gives "MainPage.xaml" and "Button".
			var parts = reader.GetString()!.Split('#');
			return new ElementIdentifier(parts[0], parts[1]);
		}

		public override void Write(Utf8JsonWriter writer, ElementIdentifier value, JsonSerializerOptions options)
			=> writer.WriteStringValue($"{value.FileName}#{value.ElementTypeName}");
	}

	private sealed class ProbeConverter : JsonConverter<Probe>
	{
		public override Probe Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => new(reader.GetInt32());

		public override void Write(Utf8JsonWriter writer, Probe value, JsonSerializerOptions options) => writer.WriteNumberValue(value.Value);
	}

	private sealed class ProbeResolver : IJsonTypeInfoResolver
	{
		public JsonTypeInfo? GetTypeInfo(Type type, JsonSerializerOptions options)
			=> type == typeof(Probe) ? JsonMetadataServices.CreateValueInfo<Probe>(options, new ProbeConverter()) : null;
	}

	[Fact]
	public void RegisteredResolverAndConverterApplyUntilDropped()
	{
		var id = new ElementIdentifier("MainPage.xaml", "Button");
		try
		{
			Serializer.RegisterJsonTypeInfoResolver([new ProbeResolver()], new ElementIdentifierConverter());

			Assert.Equal("\"MainPage.xaml#Button\"", Serializer.Serialize(id));
			Assert.Equal(id, Serializer.Deserialize<ElementIdentifier>("\"MainPage.xaml#Button\""));
			// NoConverterSerializerOptions still writes ElementIdentifier property by property
			// while the converter is registered.
			Assert.Equal("{\"FileName\":\"MainPage.xaml\",\"ElementTypeName\":\"Button\"}", JsonSerializer.Serialize(id, Serializer.NoConverterSerializerOptions));
			Assert.Equal("7", Serializer.Serialize(new Probe(7)));
		}
		finally
		{
			// Runs even when an assertion fails, so the process-wide registration does not carry
			// into later tests.
			Serializer.RegisterJsonTypeInfoResolver([], null!);
		}

		// After dropping, ElementIdentifier returns to its property form, while Probe is still
		// asserted as a bare number.
		Assert.Equal("{\"FileName\":\"MainPage.xaml\",\"ElementTypeName\":\"Button\"}", Serializer.Serialize(id));
		Assert.Equal("7", Serializer.Serialize(new Probe(7)));
	}
}
