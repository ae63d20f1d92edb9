/*
 * Converts message objects to and from JSON text with System.Text.Json, using one shared set of
 * options built lazily and cached in static fields. Type metadata comes from a combined resolver
 * chain that starts with many source-generated message contexts and can be extended at runtime.
 * RegisterJsonTypeInfoResolver swaps in a new chain and optional converter and clears both cached
 * option sets, so options read after it pick up the change. The four Serialize and Deserialize
 * entry points all share the same options and map null or empty input to empty or default results
 * instead of calling the serializer.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal static class Serializer
{
	/// <summary>
	/// Null until RegisterJsonTypeInfoResolver runs; it decides whether SerializerOptions includes
	/// a custom converter.
	/// </summary>
	private static JsonConverter _elementIdentifierConverter;
	/// <summary>
	/// Cached options; set back to null on registration so the next read rebuilds them with the
	/// current resolver and converter.
	/// </summary>
	private static JsonSerializerOptions? _serializerOptions;
	/// <summary>
	/// Combine asks each resolver in order and uses the first that returns metadata for a type, so
	/// the reflection-based DefaultJsonTypeInfoResolver at the end only handles types none of the
	/// generated contexts know.
	/// </summary>
	private static IJsonTypeInfoResolver _typeInfoResolver = JsonTypeInfoResolver.Combine(
		AddElementMessageContext.Default,
		AddParentToElementMessageContext.Default,
		AddPropertyElementMessageContext.Default,
		AddStoryMessageContext.Default,
		AnalyticsEventMessageContext.Default,
		AncestorElementTypesRequestMessageContext.Default,
		AncestorElementTypesResponseMessageContext.Default,
		AppDataRequestMessageContext.Default,
		AppDataResponseMessageContext.Default,
		AppFeaturesChangedMessageContext.Default,
		ApplyChangesFromHistoryMessageContext.Default,
		ApplyTemplateMessageContext.Default,
		CancelGenerateXamlMessageContext.Default,
		ChangeHistoryChangedMessageContext.Default,
		ChangeMultiplePropertiesMessageContext.Default,
		ChangeScopeMessageContext.Default,
		ChatStateRequestMessageContext.Default,
		ChatStateResponseMessageContext.Default,
		CleanPreviewGeneratedXamlMessageContext.Default,
		CloseExternalToolingMessageContext.Default,
		CloseStoryMessageContext.Default,
		ConfirmNewChatRequestMessageContext.Default,
		ConfirmNewChatResponseMessageContext.Default,
		ContextOptionChangedMessageContext.Default,
		DataContextIndexRequestMessageContext.Default,
		DataContextIndexResponseMessageContext.Default,
		DataContextUpdateRequestMessageContext.Default,
		DeleteElementMessageContext.Default,
		DeleteStoryMessageContext.Default,
		DesignerRequestMessageContext.Default,
		DesignerResponseMessageContext.Default,
		DismissFirstLaunchPromptMessageContext.Default,
		EditTemplateMessageContext.Default,
		EditUserControlMessageContext.Default,
		ElementNamesRequestMessageContext.Default,
		ElementNamesResponseMessageContext.Default,
		ElementPropertyChangeContext.Default,
		ElementsPropertiesResponseContext.Default,
		ExternalToolingMessageContext.Default,
		ForceReloadMessageContext.Default,
		ForwardedMessageContext.Default,
		GenerateXamlProgressMessageContext.Default,
		GenerateXamlRequestMessageContext.Default,
		GenerateXamlResponseMessageContext.Default,
		HierarchyRequestMessageContext.Default,
		HierarchyResponseMessageContext.Default,
		HotDesignConnectedMessageContext.Default,
		HotDesignSettingsChangedMessageContext.Default,
		HotDesignToolingRequestMessageContext.Default,
		HotDesignToolingResponseMessageContext.Default,
		InsertGeneratedXamlMessageContext.Default,
		LaunchAuthenticationPortalMessageContext.Default,
		LaunchWebsiteMessageContext.Default,
		LicenseRequestMessageContext.Default,
		LicenseResponseMessageContext.Default,
		MoveElementInXamlMessageContext.Default,
		MoveElementsMessageContext.Default,
		NestedPropertiesRequestMessageContext.Default,
		NestedPropertiesResponseMessageContext.Default,
		OpenStoryMessageContext.Default,
		PreviewGeneratedXamlMessageContext.Default,
		RegisterToolRequestMessageContext.Default,
		RegisterToolResponseMessageContext.Default,
		ReloadShadowDomMessageContext.Default,
		ReturnParentTemplateRequestMessageContext.Default,
		RevertibleMessageContext.Default,
		SelectedElementPropertiesRequestMessageContext.Default,
		SelectedElementPropertiesResponseMessageContext.Default,
		SelectedElementPropertyItemsResponseMessageContext.Default,
		SelectedElementsRequestMessageContext.Default,
		SelectedElementsResponseMessageContext.Default,
		SelectElementsMessageContext.Default,
		SerializedMessageContext.Default,
		ServerAddStoryRequestMessageContext.Default,
		ServerAddStoryResponseMessageContext.Default,
		StoriesRequestMessageContext.Default,
		StoriesResponseMessageContext.Default,
		ToggleVisibilityMessageContext.Default,
		ToolboxItemsRequestMessageContext.Default,
		ToolboxItemsResponseMessageContext.Default,
		ToolWindowMessageContext.Default,
		UndoChangeRequestMessageContext.Default,
		UserInformationMessageContext.Default,
		new DefaultJsonTypeInfoResolver());

	/// <summary>
	/// Built on first read from whatever converter and resolver are current, then reused until
	/// registration clears the cache.
	/// </summary>
	private static JsonSerializerOptions SerializerOptions
	{
		get
		{
			if (_serializerOptions is null)
			{
				// The two branches differ only in the Converters list, so the converter is added
				// only when one has been registered.
				if (_elementIdentifierConverter == null)
				{
					// AllowNamedFloatingPointLiterals lets values such as NaN or Infinity
					// round-trip as JSON strings, and WhenWritingNull omits null properties from
					// the output.
					_serializerOptions = new JsonSerializerOptions()
					{
						NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
						DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
						TypeInfoResolver = _typeInfoResolver,
					};
				}
				else
				{
					_serializerOptions = new JsonSerializerOptions()
					{
						NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
						DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
						TypeInfoResolver = _typeInfoResolver,
						Converters = { _elementIdentifierConverter }
					};
				}
			}

			return _serializerOptions;
		}
	}

	private static JsonSerializerOptions? _noConverterSerializerOptions;

	/// <summary>
	/// Same settings and resolver chain as SerializerOptions, but it never adds the registered
	/// converter.
	/// </summary>
	public static JsonSerializerOptions NoConverterSerializerOptions
	{
		get
		{
			if (_noConverterSerializerOptions is null)
			{
				_noConverterSerializerOptions = new JsonSerializerOptions()
				{
					NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals,
					DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
					TypeInfoResolver = _typeInfoResolver,
				};
			}

			return _noConverterSerializerOptions;
		}
	}

	/// <summary>
	/// Places the given resolvers ahead of the current chain, so their metadata wins over the
	/// built-in contexts; each call wraps the previous chain again, so repeated calls stack.
	/// </summary>
	public static void RegisterJsonTypeInfoResolver(IReadOnlyCollection<IJsonTypeInfoResolver> resolvers, JsonConverter elementConverter)
	{
		_elementIdentifierConverter = elementConverter;
		// One extra slot holds the existing chain, for example two new resolvers give an array of
		// three: first, second, then the old chain.
		var combined = new IJsonTypeInfoResolver[1 + resolvers.Count];
		int count = 0;
		foreach (IJsonTypeInfoResolver r in resolvers)
		{
			combined[count++] = r;
		}

		combined[count] = _typeInfoResolver;
		_typeInfoResolver = JsonTypeInfoResolver.Combine(combined);
		// Both caches must be cleared here, otherwise options built earlier would keep using the
		// old resolver and converter.
		_serializerOptions = null;
		_noConverterSerializerOptions = null;
	}

	/// <summary>
	/// A null object becomes an empty string rather than the JSON literal null, which Deserialize
	/// turns back into default.
	/// </summary>
	public static string Serialize<T>(T obj) => obj is null ? string.Empty : JsonSerializer.Serialize(obj, SerializerOptions);

	public static string Serialize(object obj, Type type) => obj is null ? string.Empty : JsonSerializer.Serialize(obj, type, SerializerOptions);

	/// <summary>
	/// Null or empty text returns default(T), such as null for a class or 0 for an int, without
	/// invoking the parser.
	/// </summary>
	public static T? Deserialize<T>(string json) => string.IsNullOrEmpty(json) ? default(T) : JsonSerializer.Deserialize<T>(json, SerializerOptions);

	/// <summary>
	/// Non-generic counterpart for a type known only at runtime, with the same empty-input rule
	/// returning null.
	/// </summary>
	public static object? Deserialize(string json, Type type) => string.IsNullOrEmpty(json) ? default : JsonSerializer.Deserialize(json, type, SerializerOptions);
}
