/*
 * Supplies System.Text.Json metadata and fast write paths for TemplateEditorBreadcrumbItem,
 * TypeOnlyPropertyValue, arrays of TypeOnlyPropertyValue and ScopeType, so these types can be
 * serialized from precomputed descriptions instead of runtime reflection over their members. Each
 * Create_ method first checks whether the options carry a runtime custom converter for the type;
 * if not, it builds object or array info from property and constructor-parameter tables, and in
 * both cases it marks this context as the originating resolver. The public properties cache the
 * info they get from Options.GetTypeInfo. Writing goes through hand-written handlers that emit a
 * fixed property order. Reading rebuilds objects only through their parameterized constructors,
 * because the listed setters are either null or throw.
 */
#pragma warning disable
namespace Uno.UI.HotDesign.Messages
{
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class HierarchyResponseMessageContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata for TemplateEditorBreadcrumbItem. When a converter for this type is
        /// registered at runtime, TryGetTypeInfoForRuntimeCustomConverter supplies the info and the
        /// object description below is never built. Either way the returned info ends up tied to
        /// this context.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem> Create_TemplateEditorBreadcrumbItem(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem> jsonTypeInfo))
            {
                // ObjectCreator is null, so the serializer can only create an instance through the
                // four-argument constructor. The args array is filled by constructor-parameter
                // position from TemplateEditorBreadcrumbItemCtorParamInit: 0 is the bool, 1 and 2
                // are the strings, 3 is the int. If those positions or types drift apart, the
                // casts in the creator lambda fail when reading JSON.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem((bool)args[0], (string)args[1], (string)args[2], (int)args[3]),
                    PropertyMetadataInitializer = _ => TemplateEditorBreadcrumbItemPropInit(options),
                    ConstructorParameterMetadataInitializer = TemplateEditorBreadcrumbItemCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem).GetConstructor(
                                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                                null, [typeof(bool), typeof(string), typeof(string), typeof(int)], null)!,
                    SerializeHandler = TemplateEditorBreadcrumbItemSerializeHandler
                };

                // CreateObjectInfo combines the object description with the options. Property and
                // parameter tables are requested through the initializer delegates rather than
                // built here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem>(options, objectInfo);
                // A null NumberHandling means this type adds no number-handling override, so the
                // setting on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, including the custom-converter one, so any info handed
            // out by this method reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the four serializable properties of TemplateEditorBreadcrumbItem, in the same
        /// order the serialize handler writes them. Every Setter is null, so during reading values
        /// reach the object only through constructor parameters. The serializer pairs those
        /// parameters with these properties by name, ignoring case; for example, isRoot pairs with
        /// IsRoot.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TemplateEditorBreadcrumbItemPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem)obj).IsRoot,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsRoot",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem).GetProperty("IsRoot", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // CreatePropertyInfo binds each description to the same options instance that the
            // parent object info uses.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem)obj).ElementTypeName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ElementTypeName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem).GetProperty("ElementTypeName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // ElementTypeName is a plain string property with no converter, so the writer emits it
            // as a JSON string.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Marks the getter as non-nullable. Options that request nullable annotations to be
            // respected can then reject a null ElementTypeName when writing.
            properties[1].IsGetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem)obj).TemplateTypeName,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TemplateTypeName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem).GetProperty("TemplateTypeName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Same non-nullable marking for TemplateTypeName. With default options, a null value
            // is still written as JSON null by the handler.
            properties[2].IsGetNullable = false;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem)obj).Index,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Index",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem).GetProperty("Index", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Index is an int with NumberHandling null, so it is written and read as a bare JSON
            // number, for example 3 rather than "3", unless the options say otherwise.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }
        /// <summary>
        /// The fast write path for one breadcrumb item. It emits exactly four properties in fixed
        /// order (IsRoot, ElementTypeName, TemplateTypeName, Index) using the cached encoded names.
        /// A null item becomes JSON null instead of an object. WriteString given a null string
        /// writes a JSON null value, so a null name still produces the property.
        /// </summary>
        private void TemplateEditorBreadcrumbItemSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Models.TemplateEditorBreadcrumbItem? value)
        {
            // Reference equality check against null. A null item is written as the literal null,
            // and no object braces are opened.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Start and end calls must stay balanced. Utf8JsonWriter throws or produces invalid
            // JSON if an object is left open.
            writer.WriteStartObject();
            writer.WriteBoolean(PropName_IsRoot, value.IsRoot);
            writer.WriteString(PropName_ElementTypeName, value.ElementTypeName);
            writer.WriteString(PropName_TemplateTypeName, value.TemplateTypeName);
            writer.WriteNumber(PropName_Index, value.Index);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Constructor parameter table for TemplateEditorBreadcrumbItem. Position values 0 to 3 are
        /// the indexes the creator lambda reads from args. No parameter has a default value. With
        /// default options, a property absent from the JSON arrives as the type's default: false,
        /// null or 0.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] TemplateEditorBreadcrumbItemCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new() { Name = "isRoot", ParameterType = typeof(bool), Position = 0, HasDefaultValue = false, DefaultValue = null, IsNullable = false },
            new() { Name = "elementTypeName", ParameterType = typeof(string), Position = 1, HasDefaultValue = false, DefaultValue = null, IsNullable = false },
            new() { Name = "templateTypeName", ParameterType = typeof(string), Position = 2, HasDefaultValue = false, DefaultValue = null, IsNullable = false },
            new() { Name = "index", ParameterType = typeof(int), Position = 3, HasDefaultValue = false, DefaultValue = null, IsNullable = false },
        };

        /// <summary>
        /// Lazily resolves and caches the info for TypeOnlyPropertyValue. The first read goes
        /// through Options.GetTypeInfo, and later reads return the stored field. Two threads
        /// reading it for the first time may both resolve, and one result is kept.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue> TypeOnlyPropertyValue
        {
            get => _TypeOnlyPropertyValue ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue));
        }

        /// <summary>
        /// Builds the metadata for TypeOnlyPropertyValue along the same route as the breadcrumb
        /// item. The difference is a two-argument constructor whose second argument may be null,
        /// which is why args[1] is cast to string?.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue> Create_TypeOnlyPropertyValue(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue> jsonTypeInfo))
            {
                // Instances are created only through the constructor that takes ValueTypeString
                // and OverrideDisplayValue, in that position order.
                // ConstructorAttributeProviderFactory looks up that exact two-string overload, and
                // the `!` asserts that the constructor exists.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue((string)args[0], (string?)args[1]),
                    PropertyMetadataInitializer = _ => TypeOnlyPropertyValuePropInit(options),
                    ConstructorParameterMetadataInitializer = TypeOnlyPropertyValueCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue).GetConstructor(
                                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                                null, [typeof(string), typeof(string)], null)!,
                    SerializeHandler = TypeOnlyPropertyValueSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As above, the context is recorded as the resolver whether or not a runtime converter
            // supplied the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes seven property entries of TypeOnlyPropertyValue. Of these, ValueTypeString and
        /// OverrideDisplayValue can be read and written; DisplayValue, DisplayName and ValueType
        /// are always ignored. Two entries are named PropertyValueType: one declared on
        /// TypeOnlyPropertyValue and one on PropertyValueBase, and both are virtual getters without
        /// setters. The serialize handler writes only ValueTypeString, OverrideDisplayValue when it
        /// is non-null, and one PropertyValueType.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TypeOnlyPropertyValuePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // ValueTypeString has a getter and a setter that always throws
            // InvalidOperationException. Its value must therefore come in through the constructor
            // parameter at position 0, not through property assignment.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue)obj).ValueTypeString,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValueTypeString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue).GetProperty("ValueTypeString", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // The entry is created before the nullability flags are set, so the flags below change
            // the finished JsonPropertyInfo.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            // ValueTypeString is marked non-nullable for both reading and writing. Under options
            // that respect nullable annotations, null is refused in either direction.
            properties[0].IsSetNullable = false;

            // OverrideDisplayValue uses WhenWritingNull, so a null value is left out of the output
            // entirely. The handler below follows the same rule with its explicit null check.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue)obj).OverrideDisplayValue,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OverrideDisplayValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue).GetProperty("OverrideDisplayValue", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // No nullability flags are set here. Unlike the other string entries,
            // OverrideDisplayValue keeps its nullable default, which matches the nullable
            // constructor parameter at position 1.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // DisplayValue has no getter and no setter and is ignored Always. It is listed so that
            // the property is known to the serializer, but it is never read or written.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayValue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue).GetProperty("DisplayValue", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // The non-nullable flag has no effect on output, because the Always ignore condition
            // keeps DisplayValue out of the JSON.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;

            // PropertyValueType on TypeOnlyPropertyValue is virtual and read-only. It is written
            // out but cannot be restored on read, because there is no setter and no matching
            // constructor parameter.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue)obj).PropertyValueType,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PropertyValueType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue).GetProperty("PropertyValueType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;

            // DisplayName is handled the same way as DisplayValue: it is listed, ignored Always,
            // and has no accessors.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DisplayName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue).GetProperty("DisplayName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;

            // ValueType holds a System.Type and is always ignored. The Type value is therefore
            // never passed to the serializer; only ValueTypeString carries the type as text.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Type>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValueType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue).GetProperty("ValueType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::System.Type), global::System.Array.Empty<global::System.Type>(), null)!
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            properties[5].IsGetNullable = false;

            // Second PropertyValueType entry, declared on PropertyValueBase. Its getter casts to
            // the base class and reads the same virtual property, so for a TypeOnlyPropertyValue
            // it returns the same value as the entry above.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase),
                Converter = null,
                Getter = static obj => ((global::Uno.UI.HotDesign.Models.PropertyValueBase)obj).PropertyValueType,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PropertyValueType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Uno.UI.HotDesign.Models.PropertyValueBase).GetProperty("PropertyValueType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // Like the derived-class entry, this one is marked non-nullable on read.
            properties[6].IsGetNullable = false;

            // The array keeps the declared order. Entries 2, 4 and 5 are the always-ignored ones.
            return properties;
        }
        /// <summary>
        /// The fast write path for one TypeOnlyPropertyValue. It emits ValueTypeString, then
        /// OverrideDisplayValue only when non-null, then PropertyValueType. For example, an
        /// instance with OverrideDisplayValue null produces an object with two properties, and one
        /// with OverrideDisplayValue set produces three. Ignored members never appear.
        /// </summary>
        private void TypeOnlyPropertyValueSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue? value)
        {
            // Uses a pattern null check. A null element is written as JSON null, which also covers
            // null slots inside arrays.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_ValueTypeString, value.ValueTypeString);
            // The property is read once into a local, so the null test and the written value come
            // from the same read.
            string? __value_OverrideDisplayValue = value.OverrideDisplayValue;
            if (__value_OverrideDisplayValue != null)
            {
                writer.WriteString(PropName_OverrideDisplayValue, __value_OverrideDisplayValue);
            }

            // PropertyValueType is written last and unconditionally. It comes from the virtual
            // getter, so an override in a subclass decides the value.
            writer.WriteString(PropName_PropertyValueType, value.PropertyValueType);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Parameter names here are capitalized exactly like the properties. OverrideDisplayValue
        /// has a default of null and is nullable, so JSON that omits it (which the writer does when
        /// the value is null) reads back as null. ValueTypeString has no default, so without it in
        /// the JSON the constructor receives null by default.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] TypeOnlyPropertyValueCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new() { Name = "ValueTypeString", ParameterType = typeof(string), Position = 0, HasDefaultValue = false, DefaultValue = null, IsNullable = false },
            new() { Name = "OverrideDisplayValue", ParameterType = typeof(string), Position = 1, HasDefaultValue = true, DefaultValue = null, IsNullable = true },
        };

        /// <summary>
        /// Lazily caches the info for TypeOnlyPropertyValue arrays, in the same way as the
        /// single-item property.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]> TypeOnlyPropertyValueArray
        {
            get => _TypeOnlyPropertyValueArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]));
        }

        /// <summary>
        /// Builds array metadata. CreateArrayInfo takes the element type as its generic argument
        /// and uses the element info for TypeOnlyPropertyValue when reading. ObjectCreator is null
        /// because arrays are built by the serializer from the items it reads.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]> Create_TypeOnlyPropertyValueArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = TypeOnlyPropertyValueArraySerializeHandler
                };

                // The array info is bound to the same options, so reading elements uses the
                // TypeOnlyPropertyValue metadata resolved through those options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes an array by sending each element through TypeOnlyPropertyValueSerializeHandler in
        /// index order. A null array becomes JSON null, and an empty array becomes []. A null
        /// element is written as null inside the array.
        /// </summary>
        private void TypeOnlyPropertyValueArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Uno.UI.HotDesign.Models.TypeOnlyPropertyValue[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // The loop is bounded by value.Length, and each element gets its own object or a null
            // token. For example, a three-element array whose middle slot is null writes an
            // object, null, then an object.
            for (int i = 0; i < value.Length; i++)
            {
                TypeOnlyPropertyValueSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily caches the info for ScopeType. It is resolved through Options.GetTypeInfo like
        /// the other cached properties.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.ScopeType> ScopeType
        {
            get => _ScopeType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Uno.UI.HotDesign.ScopeType>)Options.GetTypeInfo(typeof(global::Uno.UI.HotDesign.ScopeType));
        }
    }
}
