/*
 * Supplies System.Text.Json metadata for two model types as part of the partial serializer
 * context. For JsonLiveValueModel it builds the seven property descriptors used to read and write
 * its members, plus a direct writer that emits the same members straight to a Utf8JsonWriter,
 * handing nested values to other type infos and handlers on the context. For JsonParameterModel it
 * exposes a lazily cached type info resolved through Options, and the factory that builds that
 * info from a parameterless constructor, deferred property setup and a serialize handler.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using System;
using System.Buffers;
using System.Buffers.Text;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace GARRIRIA.Models.Json.Base
{
    public partial class SerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one descriptor per property of JsonLiveValueModel, in the order Id, Alias, Type,
        /// Size, Value, Actions, Alerts, which is also the order JsonLiveValueModelSerializeHandler
        /// writes them. Every entry leaves Converter, NumberHandling and IgnoreCondition null, so
        /// those come from the options and the property type's own metadata. JsonPropertyName is
        /// null, so the JSON name is derived from PropertyName through the options' naming policy.
        /// </summary>
        private static JsonPropertyInfo[] JsonLiveValueModelPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of descriptors filled below, so a new model property
            // needs a larger count and a matching entry.
            var properties = new JsonPropertyInfo[7];

            // The setter uses Unsafe.Unbox, which requires JsonLiveValueModel to be a struct. It
            // writes into the boxed instance being populated rather than into a copy, while the
            // getter's cast reads from an unboxed copy. AttributeProviderFactory finds the
            // property by name, type and binding flags only when attribute data is asked for; if
            // the string or typeof falls out of step with the model, GetProperty returns null.
            var info0 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonLiveValueModel),
                                Converter = null,
                Getter = static obj => ((JsonLiveValueModel)obj).Id,
                                Setter = static (obj, value) => Unsafe.Unbox<JsonLiveValueModel>(obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonLiveValueModel).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(uint), Type.EmptyTypes, null)
            };

            // Binding the descriptor to options means a converter registered there for uint
            // applies to Id, because Converter is left null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<uint>(options, info0);

            var info1 = new JsonPropertyInfoValues<Aliases>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonLiveValueModel),
                                Converter = null,
                Getter = static obj => ((JsonLiveValueModel)obj).Alias,
                                Setter = static (obj, value) => Unsafe.Unbox<JsonLiveValueModel>(obj).Alias = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Alias",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonLiveValueModel).GetProperty("Alias", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Aliases), Type.EmptyTypes, null)
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<GARRIRIA.Models.Factory.Aliases>(options, info1);

            var info2 = new JsonPropertyInfoValues<ValueModelBase.Types>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonLiveValueModel),
                                Converter = null,
                Getter = static obj => ((JsonLiveValueModel)obj).Type,
                                Setter = static (obj, value) => Unsafe.Unbox<JsonLiveValueModel>(obj).Type = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Type",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonLiveValueModel).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ValueModelBase.Types), Type.EmptyTypes, null)
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<ValueModelBase.Types>(options, info2);

            var info3 = new JsonPropertyInfoValues<ValueModelBase.Sizes>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonLiveValueModel),
                                Converter = null,
                Getter = static obj => ((JsonLiveValueModel)obj).Size,
                                Setter = static (obj, value) => Unsafe.Unbox<JsonLiveValueModel>(obj).Size = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Size",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonLiveValueModel).GetProperty("Size", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ValueModelBase.Sizes), Type.EmptyTypes, null)
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo<ValueModelBase.Sizes>(options, info3);

            var info4 = new JsonPropertyInfoValues<Value>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonLiveValueModel),
                                Converter = null,
                Getter = static obj => ((JsonLiveValueModel)obj).Value,
                                Setter = static (obj, value) => Unsafe.Unbox<JsonLiveValueModel>(obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonLiveValueModel).GetProperty("Value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Value), Type.EmptyTypes, null)
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo<GARRIRIA.Models.Factory.Value>(options, info4);

            var info5 = new JsonPropertyInfoValues<ActionsCollection>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonLiveValueModel),
                                Converter = null,
                Getter = static obj => ((JsonLiveValueModel)obj).Actions,
                                Setter = static (obj, value) => Unsafe.Unbox<JsonLiveValueModel>(obj).Actions = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Actions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonLiveValueModel).GetProperty("Actions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ActionsCollection), Type.EmptyTypes, null)
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo<ActionsCollection>(options, info5);

            // Alerts is a List, a reference type, so it can be null; the writer below leaves the
            // key out in that case.
            var info6 = new JsonPropertyInfoValues<List<JsonAlertsModel>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(JsonLiveValueModel),
                                Converter = null,
                Getter = static obj => ((JsonLiveValueModel)obj).Alerts,
                                Setter = static (obj, value) => Unsafe.Unbox<JsonLiveValueModel>(obj).Alerts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Alerts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(JsonLiveValueModel).GetProperty("Alerts", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<JsonAlertsModel>), Type.EmptyTypes, null)
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo<List<JsonAlertsModel>>(options, info6);

            return properties;
        }

        /// <summary>
        /// Writes a JsonLiveValueModel as one JSON object without consulting the descriptors above.
        /// Keys come from the PropName_ fields, so renaming or reordering a model property must be
        /// done both here and in JsonLiveValueModelPropInit.
        /// </summary>
        private void JsonLiveValueModelSerializeHandler(Utf8JsonWriter writer, JsonLiveValueModel value)
        {
            writer.WriteStartObject();

            // Id is a uint written directly as a JSON number; for example, an Id of 42 becomes the
            // bare number 42 with no converter lookup.
            writer.WriteNumber(PropName_id, value.Id);

            // Alias, Type, Size and Value are always written, and a null becomes JSON null. Each
            // is passed to JsonSerializer with the context's type info for its type, so whatever
            // converter that info carries decides the value's form.
            writer.WritePropertyName(PropName_alias);
            JsonSerializer.Serialize(writer, value.Alias, Aliases);

            writer.WritePropertyName(PropName_type);
            JsonSerializer.Serialize(writer, value.Type, ValueModelBaseTypes);

            writer.WritePropertyName(PropName_size);
            JsonSerializer.Serialize(writer, value.Size, Sizes);

            writer.WritePropertyName(PropName_value);
            JsonSerializer.Serialize(writer, value.Value, Value);

            // Unlike the four members above, Actions is left out entirely when null instead of
            // being written as null, so a reader must treat a missing key as null.
            if (value.Actions is not null)
            {
                writer.WritePropertyName(PropName_actions);
                ActionsCollectionSerializeHandler(writer, value.Actions);
            }

            // The same omit-when-null rule applies to Alerts, which is written through the list
            // handler.
            if (value.Alerts is not null)
            {
                writer.WritePropertyName(PropName_alerts);
                ListJsonAlertsModelSerializeHandler(writer, value.Alerts);
            }

            writer.WriteEndObject();
        }
        /// <summary>
        /// On first access this resolves through Options.GetTypeInfo, which goes through whatever
        /// resolver chain the options hold, and stores the result in _JsonParameterModel so later
        /// reads skip the lookup. The cast throws InvalidCastException if the resolver returns an
        /// info not typed for JsonParameterModel.
        /// </summary>
        public JsonTypeInfo<JsonParameterModel> JsonParameterModel
        {
            get => _JsonParameterModel ??= (JsonTypeInfo<JsonParameterModel>)Options.GetTypeInfo(typeof(JsonParameterModel));
        }

        /// <summary>
        /// Factory that produces JsonParameterModel metadata bound to the given options.
        /// </summary>
        private JsonTypeInfo<JsonParameterModel> Create_JsonParameterModel(JsonSerializerOptions options)
        {
            // When the helper returns true, its type info is kept as is and the object metadata
            // below is not built; on both paths the originating resolver is set at the end.
            if (!TryGetTypeInfoForRuntimeCustomConverter<JsonParameterModel>(options, out JsonTypeInfo<JsonParameterModel> jsonTypeInfo))
            {
                // Instances are created with the parameterless constructor and then filled
                // property by property. The property descriptors are built lazily by
                // JsonParameterModelPropInit using the options captured here, and SerializeHandler
                // supplies the direct writer.
                var objectInfo = new JsonObjectInfoValues<JsonParameterModel>
                {
                    ObjectCreator = static () => new GARRIRIA.Models.Json.Base.JsonParameterModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonParameterModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(JsonParameterModel).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = JsonParameterModelSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<JsonParameterModel>(options, objectInfo);
                // Default number handling is strict: numbers are read and written only as JSON
                // numbers, not as quoted strings, unless a property overrides it.
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the resolver that produced the info, whichever branch
            // created it, before it is returned for caching by the caller.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
