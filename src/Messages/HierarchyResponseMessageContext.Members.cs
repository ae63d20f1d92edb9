/*
 * Supplies System.Text.Json metadata for the types a hierarchy response carries: the breadcrumb
 * item, the type-only property value and its array, the ScopeType enum, and bool, int and string.
 * A lookup through GetTypeInfo(Type) goes to the options, and their resolver lands in the explicit
 * IJsonTypeInfoResolver method. That method picks a builder by exact type and returns null for
 * anything else. Value types go through Create_Value, where a converter registered in the options
 * wins over the built-in one.
 */
#pragma warning disable
namespace Uno.UI.HotDesign.Messages
{
    internal sealed partial class HierarchyResponseMessageContext
    {
        /// <summary>
        /// Each name is encoded to JSON text once, when the type initializes. The first four match
        /// the breadcrumb item's properties and the last three match the type-only value's
        /// properties.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsRoot = global::System.Text.Json.JsonEncodedText.Encode("IsRoot");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ElementTypeName = global::System.Text.Json.JsonEncodedText.Encode("ElementTypeName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TemplateTypeName = global::System.Text.Json.JsonEncodedText.Encode("TemplateTypeName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Index = global::System.Text.Json.JsonEncodedText.Encode("Index");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ValueTypeString = global::System.Text.Json.JsonEncodedText.Encode("ValueTypeString");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_OverrideDisplayValue = global::System.Text.Json.JsonEncodedText.Encode("OverrideDisplayValue");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PropertyValueType = global::System.Text.Json.JsonEncodedText.Encode("PropertyValueType");

        /// <summary>
        /// Metadata slots for the value type, its array and the enum; all three start null.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>? _TypeOnlyPropertyValue;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]>? _TypeOnlyPropertyValueArray;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.ScopeType>? _ScopeType;

        /// <summary>
        /// Default-settings options, reported by GeneratedSerializerOptions and copied by Default.
        /// </summary>
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new();

        /// <summary>
        /// Default gets its own copy, so the options bound to this singleton are a separate
        /// instance from s_defaultOptions.
        /// </summary>
        public static global::Uno.UI.HotDesign.Messages.HierarchyResponseMessageContext Default { get; } = new global::Uno.UI.HotDesign.Messages.HierarchyResponseMessageContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>
        /// With null, the base class creates this context's options itself.
        /// </summary>
        public HierarchyResponseMessageContext() : base(null)
        {
        }

        public HierarchyResponseMessageContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Asking Options rather than this resolver sends the lookup through the options' resolver
        /// and cache. For an unsupported type, TryGetTypeInfo leaves typeInfo null, so this returns
        /// null instead of throwing.
        /// </summary>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// Types are matched exactly, so a subclass or any unlisted type falls through to null,
        /// meaning this resolver has no metadata for it. For example, typeof(int) gets a value info
        /// over Int32Converter, while typeof(long) gets null.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem))
            {
                return Create_TemplateEditorBreadcrumbItem(options);
            }
            if (type == typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue))
            {
                return Create_TypeOnlyPropertyValue(options);
            }
            if (type == typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]))
            {
                return Create_TypeOnlyPropertyValueArray(options);
            }
            if (type == typeof(global::Uno.UI.HotDesign.ScopeType))
            {
                // Unless Create_Value finds a registered converter, the standard enum converter
                // writes ScopeType as a number, so UserControl becomes 2.
                return Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Uno.UI.HotDesign.ScopeType>(options));
            }
            if (type == typeof(bool))
            {
                return Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }
            if (type == typeof(int))
            {
                return Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            if (type == typeof(string))
            {
                return Create_Value(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }
            return null;
        }

        /// <summary>
        /// Whichever path builds the info, it is marked with this context as its originating
        /// resolver before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<T> Create_Value<T>(global::System.Text.Json.JsonSerializerOptions options, global::System.Text.Json.Serialization.JsonConverter<T> converter)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<T>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<T> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<T>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Scans options.Converters in list order and takes the first converter whose CanConvert
        /// accepts T; the ?. check skips null entries. A factory is asked for the concrete
        /// converter, and a null reply throws InvalidOperationException naming the factory and T.
        /// With no match it returns false and leaves the out value null.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<T>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<T> jsonTypeInfo)
        {
            foreach (global::System.Text.Json.Serialization.JsonConverter? converter in options.Converters)
            {
                if (converter?.CanConvert(typeof(T)) == true)
                {
                    global::System.Text.Json.Serialization.JsonConverter runtimeConverter = converter is global::System.Text.Json.Serialization.JsonConverterFactory factory
                        ? factory.CreateConverter(typeof(T), options) ?? throw new global::System.InvalidOperationException($"The converter factory '{factory.GetType()}' returned no converter for '{typeof(T)}'.")
                        : converter;
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<T>(options, runtimeConverter);
                    return true;
                }
            }

            jsonTypeInfo = null;
            return false;
        }
    }
}
