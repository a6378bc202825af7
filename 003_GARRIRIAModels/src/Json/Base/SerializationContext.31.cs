/* System.Text.Json source generated code */

#pragma warning disable 219, 162

namespace GARRIRIA.Models.Json.Base
{
    public partial class SerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the seven property descriptors the serializer uses for JsonDeviceAlertModel. Slot
        /// 0 (LiveValues) is declared on JsonDeviceAlertModel itself. Slots 1 to 6 are declared on
        /// JsonBlockBaseModel, so their getters and setters cast to that type, and the same
        /// accessors serve the alert model. The array order is the order the metadata-driven path
        /// visits the properties.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] JsonDeviceAlertModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 7 must equal the number of infoN blocks below; adding a property without
            // growing this array throws IndexOutOfRangeException at the new slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // LiveValues is the one member owned by the alert model itself, so DeclaringType and
            // the getter cast name JsonDeviceAlertModel rather than the base type.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel>?>
                        {
                            // These flags describe the CLR member: a public, non-virtual property.
                            // The serializer uses them to decide whether the member is eligible
                            // without reflecting over it again.
                            IsProperty = true,
                            IsPublic = true,
                            IsVirtual = false,
                            DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonDeviceAlertModel),
                            Converter = null,
                            Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonDeviceAlertModel)obj).LiveValues,
                            Setter = static (obj, value) => ((global::GARRIRIA.Models.Json.Base.JsonDeviceAlertModel)obj).LiveValues = value,
                            IgnoreCondition = default,
                            HasJsonInclude = false,
                            IsExtensionData = false,
                            NumberHandling = default,
                            PropertyName = "LiveValues",
                            JsonPropertyName = null,
                            AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonDeviceAlertModel).GetProperty("LiveValues", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                        };
            // CreatePropertyInfo binds the descriptor values to these specific options; the
            // resulting info belongs to that options instance.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel>?>(options, info0);
            // Both flags mark the property as non-nullable for reading and writing. They only take
            // effect when the options respect nullable annotations, in which case a null value is
            // rejected instead of being written or assigned.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                        {
                            IsProperty = true,
                            IsPublic = true,
                            IsVirtual = false,
                            DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel),
                            Converter = null,
                            Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).NameResourceId,
                            Setter = static (obj, value) => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).NameResourceId = value,
                            IgnoreCondition = default,
                            HasJsonInclude = false,
                            IsExtensionData = false,
                            NumberHandling = default,
                            PropertyName = "NameResourceId",
                            JsonPropertyName = null,
                            AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel).GetProperty("NameResourceId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                        };
            // NameResourceId and HelpContextId (slot 2) are plain strings and need no nested
            // converter; the options supply the string converter.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
                        {
                            IsProperty = true,
                            IsPublic = true,
                            IsVirtual = false,
                            DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel),
                            Converter = null,
                            Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).HelpContextId,
                            Setter = static (obj, value) => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).HelpContextId = value,
                            IgnoreCondition = default,
                            HasJsonInclude = false,
                            IsExtensionData = false,
                            NumberHandling = default,
                            PropertyName = "HelpContextId",
                            JsonPropertyName = null,
                            AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel).GetProperty("HelpContextId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                        };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // Parameters and VirtualParameters (slot 4) share the element type
            // List<JsonParameterModel>. They differ only in accessor and name, so the same
            // converter serves both.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel>?>
                        {
                            IsProperty = true,
                            IsPublic = true,
                            IsVirtual = false,
                            DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel),
                            Converter = null,
                            Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).Parameters,
                            Setter = static (obj, value) => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).Parameters = value,
                            IgnoreCondition = default,
                            HasJsonInclude = false,
                            IsExtensionData = false,
                            NumberHandling = default,
                            PropertyName = "Parameters",
                            JsonPropertyName = null,
                            AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel).GetProperty("Parameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                        };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel>?>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel>?>
                        {
                            IsProperty = true,
                            IsPublic = true,
                            IsVirtual = false,
                            DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel),
                            Converter = null,
                            Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).VirtualParameters,
                            Setter = static (obj, value) => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).VirtualParameters = value,
                            IgnoreCondition = default,
                            HasJsonInclude = false,
                            IsExtensionData = false,
                            NumberHandling = default,
                            PropertyName = "VirtualParameters",
                            JsonPropertyName = null,
                            AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel).GetProperty("VirtualParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                        };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel>?>(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Gui holds a single JsonGuiChildrens object rather than a list, so its converter is
            // the object converter for that type.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Json.Base.JsonGuiChildrens?>
                        {
                            IsProperty = true,
                            IsPublic = true,
                            IsVirtual = false,
                            DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel),
                            Converter = null,
                            Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).Gui,
                            Setter = static (obj, value) => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).Gui = value,
                            IgnoreCondition = default,
                            HasJsonInclude = false,
                            IsExtensionData = false,
                            NumberHandling = default,
                            PropertyName = "Gui",
                            JsonPropertyName = null,
                            AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel).GetProperty("Gui", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GARRIRIA.Models.Json.Base.JsonGuiChildrens), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                        };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Json.Base.JsonGuiChildrens?>(options, info5);
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // Actions comes from the Factory namespace, not Json.Base, but it is wired the same
            // way as the other base-class members.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.ActionsCollection?>
                        {
                            IsProperty = true,
                            IsPublic = true,
                            IsVirtual = false,
                            DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel),
                            Converter = null,
                            Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).Actions,
                            Setter = static (obj, value) => ((global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel)obj).Actions = value,
                            IgnoreCondition = default,
                            HasJsonInclude = false,
                            IsExtensionData = false,
                            NumberHandling = default,
                            PropertyName = "Actions",
                            JsonPropertyName = null,
                            AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonBlockBaseModel).GetProperty("Actions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::GARRIRIA.Models.Factory.ActionsCollection), global::System.Array.Empty<global::System.Type>(), modifiers: null),
                        };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::GARRIRIA.Models.Factory.ActionsCollection?>(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;
            // The caller receives the filled array; any slot left unset here would stay null in
            // the metadata.
            return properties;
        }


        #nullable disable annotations // Marshaller bodies are not annotated.

        /// <summary>
        /// This is the direct writer for JsonDeviceAlertModel. It emits the properties without
        /// going through the descriptors above, so changes to names, order or null handling must be
        /// made here as well as in the metadata. Nested values are handed to the matching handlers
        /// for their types, all writing into the same writer.
        /// </summary>
        private void JsonDeviceAlertModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Json.Base.JsonDeviceAlertModel value)
        {
            // A null instance becomes the JSON literal null, and no object is opened. This keeps
            // the start and end object calls balanced.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Everything from here to WriteEndObject lands inside one JSON object. Properties
            // appear in the order tested below: LiveValues first, then the six base-class members.
            writer.WriteStartObject();

            {
                // Each property is read once into a local, so the getter runs a single time even
                // though the value is both tested and written.
                global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonLiveValueModel> liveValues = value.LiveValues;
                // A null property is omitted entirely rather than written as "name": null. For
                // example, an alert with only NameResourceId set produces an object with exactly
                // one member.
                if (liveValues != null)
                {

                    // The name must be written before the nested handler writes the array, because
                    // Utf8JsonWriter requires a property name before each value inside an object.
                    writer.WritePropertyName(PropName_live_values);
                    ListJsonLiveValueModelSerializeHandler(writer, liveValues);
                }
                string nameResourceId = value.NameResourceId;
                if (nameResourceId != null)
                {

                    // For strings, WriteString writes the name and value in one call. No separate
                    // WritePropertyName is needed, unlike the collection members.
                    writer.WriteString(PropName_name_resource_id, nameResourceId);
                }
                string helpContextId = value.HelpContextId;
                if (helpContextId != null)
                {

                    writer.WriteString(PropName_help_context_id, helpContextId);
                }
                global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel> parameters = value.Parameters;
                if (parameters != null)
                {

                    writer.WritePropertyName(PropName_parameters);
                    // Parameters is serialized by the handler for the collection type rather than
                    // one for List<JsonParameterModel>, and that same handler also writes
                    // VirtualParameters below.
                    JsonParametersCollectionSerializeHandler(writer, parameters);
                }
                global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel> virtualParameters = value.VirtualParameters;
                if (virtualParameters != null)
                {

                    writer.WritePropertyName(PropName_virtual_parameters);
                    JsonParametersCollectionSerializeHandler(writer, virtualParameters);
                }
                global::GARRIRIA.Models.Json.Base.JsonGuiChildrens gui = value.Gui;
                if (gui != null)
                {

                    writer.WritePropertyName(PropName_gui);
                    // The Gui value gets its own nested object written by
                    // JsonGuiChildrensSerializeHandler, which continues on this writer at the
                    // current depth.
                    JsonGuiChildrensSerializeHandler(writer, gui);
                }
                global::GARRIRIA.Models.Factory.ActionsCollection actions = value.Actions;
                if (actions != null)
                {

                    writer.WritePropertyName(PropName_actions);
                    // Actions is the last member, so the JSON key order ends with the actions
                    // collection.
                    ActionsCollectionSerializeHandler(writer, actions);
                }
            }

            // Closes the object opened above; this is reached only for non-null values, since the
            // null branch returned before opening one.
            writer.WriteEndObject();
        }


        #nullable enable annotations // Restore the annotations.

        /// <summary>
        /// Public typed accessor for JsonDeviceBlockModel metadata. The first read asks
        /// Options.GetTypeInfo for the type and caches the cast result in the backing field; later
        /// reads return the cached instance without resolving again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel> JsonDeviceBlockModel
        {
            get => _JsonDeviceBlockModel ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel));
        }

        /// <summary>
        /// Produces the metadata for JsonDeviceBlockModel for the given options. A type info from
        /// TryGetTypeInfoForRuntimeCustomConverter takes precedence; only when that returns false
        /// is object metadata built from the values below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel> Create_JsonDeviceBlockModel(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel>
                {
                    // Deserialization constructs the model through its parameterless constructor
                    // and then assigns properties through their setters. The parameterized creator
                    // is null, so no constructor arguments are bound from JSON.
                    ObjectCreator = static () => new global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonDeviceBlockModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = JsonDeviceBlockModelSerializeHandler
                };

                // CreateObjectInfo combines the creator, lazy property initializer and writer into
                // a JsonTypeInfo tied to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so number handling falls back
                // to the property and options settings.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, including a type info returned by
            // TryGetTypeInfoForRuntimeCustomConverter, so every result reports this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
