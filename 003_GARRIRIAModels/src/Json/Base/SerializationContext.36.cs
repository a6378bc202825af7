/*
 * Supplies System.Text.Json metadata and fast-path writers for three model types as part of a
 * shared serializer context. JsonGuiModelSerializeHandler writes a GUI model as one JSON object.
 * It hands nested values either to sibling handlers such as AddressModelSerializeHandler or to
 * type-info properties of this same context. For JsonLibraryDeviceModel and JsonLiveValueModel, a
 * public property lazily resolves type info through Options.GetTypeInfo. A matching Create_ method
 * assembles that info from creators, property initializers and a serialize handler, then stamps
 * this context as its originating resolver. For JsonLibraryDeviceModel, the constructor-parameter
 * positions must line up with the args indexes its creator reads.
 */
#nullable disable warnings
#pragma warning disable CS8618
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GARRIRIA.Models.Json.Base
{
    public partial class SerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Emits properties in a fixed order. Value-typed members are always written, while
        /// reference members are skipped when null, so a reader must treat those keys as optional.
        /// </summary>
        private void JsonGuiModelSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Json.Base.JsonGuiModel value)
        {
            // A null model becomes a JSON null token rather than an empty object, so the
            // surrounding array or property still receives exactly one value.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_type);
            // Type and Options are written through this context's ControlTypes and ControlOptions
            // type infos, so those infos decide the JSON form, and both keys appear on every
            // object.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Type, ControlTypes);
            writer.WritePropertyName(PropName_options);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Options, ControlOptions);
            // MaxLength goes out as a plain number with no null or default check, so a zero still
            // produces the key with value 0.
            writer.WriteNumber(PropName_max_length, value.MaxLength);
            // Each reference member is read into a local once. If it is null, both the property
            // name and the value are left out, instead of writing the name followed by null.
            global::GARRIRIA.Models.Factory.AddressModel valueAddress = value.Address;
            if (valueAddress is not null)
            {
                writer.WritePropertyName(PropName_address);
                AddressModelSerializeHandler(writer, valueAddress);
            }

            global::GARRIRIA.Models.Json.Base.JsonParameterModel? valueParameter = value.Parameter;
            // Parameter is declared nullable, so it is checked with != null and written through
            // the NullableJsonParameterModel type info rather than a direct handler.
            if (valueParameter != null)
            {
                writer.WritePropertyName(PropName_parameter);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueParameter, NullableJsonParameterModel);
            }

            // Version, SignalType and SignalFlow are written unconditionally, each through its own
            // type info from this context.
            writer.WritePropertyName(PropName_version);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Version, Versions);
            writer.WritePropertyName(PropName_signal_type);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.SignalType, SignalTypes);
            writer.WritePropertyName(PropName_signal_flow);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.SignalFlow, SignalFlowDirections);
            string valueNameResourceId = value.NameResourceId;
            if (valueNameResourceId is not null)
            {
                writer.WriteString(PropName_name_resource_id, valueNameResourceId);
            }

            string valueHelpContextId = value.HelpContextId;
            if (valueHelpContextId is not null)
            {
                writer.WriteString(PropName_help_context_id, valueHelpContextId);
            }

            // Children is written by calling its handler directly, which skips a lookup through
            // JsonSerializer.
            global::GARRIRIA.Models.Json.Base.JsonGuiChildrens valueChildren = value.Children;
            if (valueChildren is not null)
            {
                writer.WritePropertyName(PropName_children);
                JsonGuiChildrensSerializeHandler(writer, valueChildren);
            }

            // Binding has no null check and always gets a key, serialized through the
            // BindingVariants type info.
            writer.WritePropertyName(PropName_binding);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Binding, BindingVariants);
            writer.WriteNumber(PropName_width, value.Width);
            writer.WriteNumber(PropName_height, value.Height);
            writer.WriteNumber(PropName_spacing, value.Spacing);
            // Margins and Paddings share ListDoubleSerializeHandler, and a null list removes its
            // key entirely.
            List<double> valueMargins = value.Margins;
            if (valueMargins is not null)
            {
                writer.WritePropertyName(PropName_margins);
                ListDoubleSerializeHandler(writer, valueMargins);
            }

            List<double> valuePaddings = value.Paddings;
            if (valuePaddings is not null)
            {
                writer.WritePropertyName(PropName_paddings);
                ListDoubleSerializeHandler(writer, valuePaddings);
            }

            // Debug is always written as a JSON true or false.
            writer.WriteBoolean(PropName_debug, value.Debug);
            global::GARRIRIA.Models.Factory.ActionsCollection valueActions = value.Actions;
            if (valueActions is not null)
            {
                writer.WritePropertyName(PropName_actions);
                ActionsCollectionSerializeHandler(writer, valueActions);
            }

            // Closes the object opened at the top. Every early exit must happen before
            // WriteStartObject, or the writer would be left with an unclosed object.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Resolves once through Options.GetTypeInfo and caches the cast result in the backing
        /// field. Later reads return the cached instance without calling the options again.
        /// </summary>
        public JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel> JsonLibraryDeviceModel => _JsonLibraryDeviceModel ?? (_JsonLibraryDeviceModel = (JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel)));
        /// <summary>
        /// If the options hold a runtime custom converter for this type,
        /// TryGetTypeInfoForRuntimeCustomConverter supplies the info and the object metadata below
        /// is skipped. Both paths still get OriginatingResolver set.
        /// </summary>
        private JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel> Create_JsonLibraryDeviceModel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel>(options, out JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel> jsonTypeInfo))
            {
                // The type is created through its member initializers rather than a default
                // creator, because BelrofenVersion and Templates are init-only and cannot be assigned
                // after construction.
                JsonObjectInfoValues<global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel() { BelrofenVersion = (global::GARRIRIA.Models.Factory.BelrofenVersion)args[0], Templates = (global::GARRIRIA.Models.Factory.BlockTemplatesCollection)args[1] },
                    PropertyMetadataInitializer = _ => JsonLibraryDeviceModelPropInit(options),
                    ConstructorParameterMetadataInitializer = JsonLibraryDeviceModelCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = JsonLibraryDeviceModelSerializeHandler
                };

                // CreateObjectInfo combines the parameterized creator, the two initializers and
                // the fast-path handler into one type info bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks the info as coming from this context, whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns exactly two property infos. Both have setters that throw, so reading JSON fills
        /// these values only through the parameterized creator's args.
        /// </summary>
        private static JsonPropertyInfo[] JsonLibraryDeviceModelPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            // BelrofenVersion keeps its CLR name as PropertyName, and JsonPropertyName is null, so
            // the naming policy in the options decides its key for metadata-based paths.
            JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.BelrofenVersion> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel)obj).BelrofenVersion,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BelrofenVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel).GetProperty("BelrofenVersion", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GARRIRIA.Models.Factory.BelrofenVersion), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Property order in this array follows the constructor parameter positions:
            // BelrofenVersion at 0, Templates at 1.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.BelrofenVersion>(options, info0);
            // Templates is described like BelrofenVersion, including the throwing setter required
            // by its init-only accessor.
            JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.BlockTemplatesCollection> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel)obj).Templates,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Templates",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel).GetProperty("Templates", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::GARRIRIA.Models.Factory.BlockTemplatesCollection), global::System.Array.Empty<global::System.Type>(), null),
            };
            JsonPropertyInfo propertyInfo1 = JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.BlockTemplatesCollection>(options, info1);
            // Marks Templates non-nullable on both read and write, which matches IsNullable =
            // false on its constructor parameter.
            propertyInfo1.IsGetNullable = false;
            propertyInfo1.IsSetNullable = false;
            properties[1] = propertyInfo1;

            return properties;
        }

        /// <summary>
        /// The fast path writes belrofen_version on every call and writes templates only when the
        /// collection is non-null, so a null Templates yields an object with a single key.
        /// </summary>
        private void JsonLibraryDeviceModelSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Json.Base.JsonLibraryDeviceModel value)
        {
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_belrofen_version);
            // BelrofenVersion is always written, even when it holds its default value.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.BelrofenVersion, BelrofenVersion);
            global::GARRIRIA.Models.Factory.BlockTemplatesCollection valueTemplates = value.Templates;
            if (valueTemplates is not null)
            {
                writer.WritePropertyName(PropName_templates);
                // Nested templates go straight to BlockTemplatesCollectionSerializeHandler instead
                // of through a type-info lookup.
                BlockTemplatesCollectionSerializeHandler(writer, valueTemplates);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Position values must match the args indexes used by the parameterized creator: args[0]
        /// is BelrofenVersion, args[1] is Templates.
        /// </summary>
        private static JsonParameterInfoValues[] JsonLibraryDeviceModelCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // IsMemberInitializer marks each entry as an object-initializer assignment rather
                // than a real constructor argument. The Name must match the property so that the
                // JSON key binds to the right args slot.
                Name = "BelrofenVersion",
                ParameterType = typeof(global::GARRIRIA.Models.Factory.BelrofenVersion),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Templates",
                ParameterType = typeof(global::GARRIRIA.Models.Factory.BlockTemplatesCollection),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };
        /// <summary>
        /// Follows the same lazy caching as JsonLibraryDeviceModel: the first read resolves through
        /// the options and later reads reuse the stored field.
        /// </summary>
        public JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel> JsonLiveValueModel => _JsonLiveValueModel ?? (_JsonLiveValueModel = (JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Json.Base.JsonLiveValueModel)));
        /// <summary>
        /// Unlike JsonLibraryDeviceModel, this type is built with a parameterless constructor, and
        /// its properties are set after construction by the property metadata.
        /// </summary>
        private JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel> Create_JsonLiveValueModel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel>(options, out JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel> jsonTypeInfo))
            {
                // ObjectCreator is set and both constructor-parameter entries are null, so only
                // the parameterless path is available for reading.
                JsonObjectInfoValues<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel> objectInfo = new()
                {
                    ObjectCreator = static () => new global::GARRIRIA.Models.Json.Base.JsonLiveValueModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonLiveValueModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::GARRIRIA.Models.Json.Base.JsonLiveValueModel).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = JsonLiveValueModelSerializeHandler
                };

                // Builds the object info from the parameterless creator, the property initializer
                // and JsonLiveValueModelSerializeHandler.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamped with this context as originator on both the custom-converter path and the
            // metadata path, the same as the other create method.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS8618
#nullable restore
