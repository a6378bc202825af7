// This file was auto-generated.

using System;
using System.Buffers;
using System.Reflection;
using System.Text.Encodings.Web;
using GARRIRIA.Models.Factory;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    public partial class SerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Lazily caches this context's metadata for FunctionBlocksCollection on first read.
        /// Options.GetTypeInfo resolves through the options' resolver chain, so a resolver placed
        /// on the options can supply the instance. The cast requires that instance to be typed for
        /// exactly this collection.
        /// </summary>
        public JsonTypeInfo<global::GARRIRIA.Models.Factory.FunctionBlocksCollection> FunctionBlocksCollection
        {
            get => _FunctionBlocksCollection ??= (JsonTypeInfo<global::GARRIRIA.Models.Factory.FunctionBlocksCollection>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Factory.FunctionBlocksCollection));
        }

        /// <summary>
        /// Builds dictionary metadata for FunctionBlocksCollection, with uint keys and
        /// FunctionBlockModel values.
        /// </summary>
        private JsonTypeInfo<global::GARRIRIA.Models.Factory.FunctionBlocksCollection> Create_FunctionBlocksCollection(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Factory.FunctionBlocksCollection>(options, out JsonTypeInfo<global::GARRIRIA.Models.Factory.FunctionBlocksCollection> jsonTypeInfo))
            {
                // No creator and no fast-path writer are given, so the library's generic
                // dictionary converter does all reading and writing. Each value is handled through
                // the FunctionBlockModel metadata.
                JsonCollectionInfoValues<global::GARRIRIA.Models.Factory.FunctionBlocksCollection> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<global::GARRIRIA.Models.Factory.FunctionBlocksCollection, uint, global::GARRIRIA.Models.Factory.FunctionBlockModel>(options, objectInfo);
                // A null value leaves no number-handling override on this type, so whatever the
                // options set applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // The context is recorded as the resolver that produced this metadata. This happens
            // even when a runtime converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes one FunctionBlockModel straight to the writer, with properties in this fixed
        /// order. IsAvailable, channel_id, alias, id and index are always written. The other
        /// properties are left out when null, so readers must treat a missing key as null.
        /// </summary>
        private void FunctionBlockModelSerializeHandler(Utf8JsonWriter writer, global::GARRIRIA.Models.Factory.FunctionBlockModel? value)
        {
            // A null model becomes a JSON null literal, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The value is copied into a local so the getter runs once for both the null check and
            // the write.
            var valueActions = value.Actions;
            if (valueActions != null)
            {
                writer.WritePropertyName(PropName_actions);
                // Actions, device and gui are written by nested handlers called directly in this
                // context. Most other members go through JsonSerializer.Serialize with their own
                // metadata.
                FunctionBlockActionsControllerSerializeHandler(writer, valueActions);
            }
            writer.WriteBoolean(PropName_is_available, value.IsAvailable);
            if (value.LiveValues is { } valueLiveValues)
            {
                writer.WritePropertyName(PropName_live_values);
                // Any converter or options on LiveValuesCollection take effect here, because the
                // write goes through its registered metadata.
                JsonSerializer.Serialize(writer, valueLiveValues, LiveValuesCollection);
            }
            if (value.Errors is { } valueErrors)
            {
                writer.WritePropertyName(PropName_errors);
                JsonSerializer.Serialize(writer, valueErrors, SortedDictionaryUInt32ErrorModel);
            }
            var valueDevice = value.Device;
            if (valueDevice != null)
            {
                writer.WritePropertyName(PropName_device);
                DeviceModelSerializeHandler(writer, valueDevice);
            }
            if (value.HelpContextId != null)
            {
                writer.WriteString(PropName_help_context_id, value.HelpContextId);
            }
            writer.WriteNumber(PropName_channel_id, value.ChannelId);
            writer.WritePropertyName(PropName_alias);
            // Alias is written without a null check, so a null reference here reaches
            // FunctionBlockAliases serialization rather than being skipped.
            JsonSerializer.Serialize(writer, value.Alias, FunctionBlockAliases);
            writer.WriteNumber(PropName_id, value.Id);
            if (value.NameResourceId != null)
            {
                writer.WriteString(PropName_name_resource_id, value.NameResourceId);
            }
            writer.WriteNumber(PropName_index, value.Index);
            if (value.Parameters is { } valueParameters)
            {
                writer.WritePropertyName(PropName_parameters);
                // Parameters and VirtualParameters share the ParametersCollection metadata, so
                // both produce the same JSON shape.
                JsonSerializer.Serialize(writer, valueParameters, ParametersCollection);
            }
            if (value.Gui is { } valueGui)
            {
                writer.WritePropertyName(PropName_gui);
                GuisCollectionSerializeHandler(writer, valueGui);
            }
            if (value.VirtualParameters is { } valueVirtualParameters)
            {
                writer.WritePropertyName(PropName_virtual_parameters);
                JsonSerializer.Serialize(writer, valueVirtualParameters, ParametersCollection);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Describes the constructor inputs for FunctionBlockModel when it is read. Positions 0 to
        /// 2 (channelId, id, device) are real constructor arguments. Positions 3 to 5 are
        /// properties set in an object initializer after construction. Positions must line up with
        /// the argument array the creator indexes, and reordering them would bind values to the
        /// wrong slots.
        /// </summary>
        private static JsonParameterInfoValues[] FunctionBlockModelCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // None of these entries has a default, so the binder has no fallback value for
                // them.
                Name = "channelId",
                ParameterType = typeof(uint),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "id",
                ParameterType = typeof(uint),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "device",
                ParameterType = typeof(global::GARRIRIA.Models.Factory.DeviceModel),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "Parameters",
                ParameterType = typeof(global::GARRIRIA.Models.Factory.ParametersCollection),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Gui",
                ParameterType = typeof(global::GARRIRIA.Models.Gui.GuisCollection),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "VirtualParameters",
                ParameterType = typeof(global::GARRIRIA.Models.Factory.ParametersCollection),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };

        /// <summary>
        /// Lazily caches metadata for BelrofenVersion in the same way as the other properties on
        /// this context.
        /// </summary>
        public JsonTypeInfo<global::GARRIRIA.Models.Factory.BelrofenVersion> BelrofenVersion
        {
            get => _BelrofenVersion ??= (JsonTypeInfo<global::GARRIRIA.Models.Factory.BelrofenVersion>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Factory.BelrofenVersion));
        }

        private JsonTypeInfo<global::GARRIRIA.Models.Factory.BelrofenVersion> Create_BelrofenVersion(JsonSerializerOptions options)
        {
            // A converter registered on the options wins over the BelrofenVersionConverter wired in
            // below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Factory.BelrofenVersion>(options, out JsonTypeInfo<global::GARRIRIA.Models.Factory.BelrofenVersion> jsonTypeInfo))
            {
                // The value is read and written entirely by BelrofenVersionConverter, so its JSON
                // shape is defined there rather than by property metadata.
                JsonConverter converter = ExpandConverter(typeof(global::GARRIRIA.Models.Factory.BelrofenVersion),
                    new global::GARRIRIA.Converters.BelrofenVersionConverter(), options, true);
                // CreateValueInfo describes no properties, so the converter alone decides the JSON
                // for the whole value.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::GARRIRIA.Models.Factory.BelrofenVersion>(options, converter);
            }
            // The context is set as the origin whether the converter came from the options or from
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lazily caches metadata for InterfaceModel, which is built by Create_InterfaceModel
        /// through the options.
        /// </summary>
        public JsonTypeInfo<global::GARRIRIA.Models.Factory.InterfaceModel> InterfaceModel
        {
            get => _InterfaceModel ??= (JsonTypeInfo<global::GARRIRIA.Models.Factory.InterfaceModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Factory.InterfaceModel));
        }

        /// <summary>
        /// Builds object metadata for InterfaceModel, which has no parameterless construction path
        /// and is only created through its six-argument constructor.
        /// </summary>
        private JsonTypeInfo<global::GARRIRIA.Models.Factory.InterfaceModel> Create_InterfaceModel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Factory.InterfaceModel>(options, out JsonTypeInfo<global::GARRIRIA.Models.Factory.InterfaceModel> jsonTypeInfo))
            {
                // The property list is built only when first needed and is given these same
                // options. The constructor lookup finds the six-argument constructor, public or
                // not, so attributes on its parameters can be read. If that signature changes, the
                // type array must change with it, or the lookup returns null.
                JsonObjectInfoValues<global::GARRIRIA.Models.Factory.InterfaceModel> properties = new JsonObjectInfoValues<global::GARRIRIA.Models.Factory.InterfaceModel>
                {
                    // The library fills an argument array in the order given by
                    // InterfaceModelCtorParamInit. Slots 0 to 5 go to the constructor, and each
                    // cast must match the boxed type or reading throws. For example, args[2] must
                    // hold a SignalFlowDirections value.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::GARRIRIA.Models.Factory.InterfaceModel((uint)args[0], (uint)args[1], (global::GARRIRIA.Models.Factory.InterfaceModel.SignalFlowDirections)args[2], (global::GARRIRIA.Models.Factory.InterfaceModel.SignalTypes)args[3], (string)args[4], (string)args[5])
                    {
                        // Slot 6 is not a constructor argument. It is assigned to Id after
                        // construction, like the member initializers above.
                        Id = (uint)args[6],
                    },
                    PropertyMetadataInitializer = _ => InterfaceModelPropInit(options),
                    ConstructorParameterMetadataInitializer = InterfaceModelCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.InterfaceModel).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(uint), typeof(uint), typeof(global::GARRIRIA.Models.Factory.InterfaceModel.SignalFlowDirections), typeof(global::GARRIRIA.Models.Factory.InterfaceModel.SignalTypes), typeof(string), typeof(string)], null),
                    SerializeHandler = InterfaceModelSerializeHandler,
                };

                // InterfaceModelSerializeHandler is registered as the fast-path writer, so writing
                // can bypass the generic object converter.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Factory.InterfaceModel>(options, properties);
                // With no number-handling override here, the options-level setting applies to this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
