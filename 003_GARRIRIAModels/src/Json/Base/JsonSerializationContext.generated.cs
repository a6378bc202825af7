/*
 * Supplies System.Text.Json source-generation metadata and fast-path writers for the broker model,
 * its Guid-keyed contractor collection, contractor entries and the action-function enum. Each
 * Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter whether the options already
 * supply a converter for the type, and builds its own metadata only when none is found. In both
 * cases it stamps OriginatingResolver with this context. The public type-info properties resolve
 * through Options.GetTypeInfo once and cache the result in a backing field. The serialize handlers
 * write JSON directly and chain into each other for nested values: the broker handler hands its
 * contractors to the collection metadata, and the contractor handler calls the device and supplier
 * handlers.
 */
using GARRIRIA.Models;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Settings;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GARRIRIA.Models.Json.Base
{
    public partial class SerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// ObjectCreator is null, so the serializer cannot build a BrokerModel without arguments.
        /// Deserialization has to go through the constructor that takes the settings service and
        /// the factory service, with its parameters described by BrokerModelCtorParamInit.
        /// </summary>
        private JsonTypeInfo<BrokerModel> Create_BrokerModel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BrokerModel>(options, out JsonTypeInfo<BrokerModel> jsonTypeInfo))
            {
                JsonObjectInfoValues<BrokerModel> objectInfo = new JsonObjectInfoValues<BrokerModel>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = delegate (object?[] args)
                    {
                        // The args indexes must line up with the Position values in
                        // BrokerModelCtorParamInit. Swapping the order in only one place would
                        // hand each cast the other parameter's value.
                        return new BrokerModel((ISettingsService)args[0], (IFactoryService)args[1]);
                    },
                    PropertyMetadataInitializer = (JsonSerializerContext _) => BrokerModelPropInit(options),
                    ConstructorParameterMetadataInitializer = BrokerModelCtorParamInit,
                    ConstructorAttributeProviderFactory = delegate
                    {
                        // Looks up the exact two-parameter constructor by signature, so that
                        // attributes declared on it can be read. It must be kept in step if the
                        // constructor's parameter list changes.
                        return typeof(BrokerModel).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new Type[2]
                        {
                        typeof(ISettingsService),
                        typeof(IFactoryService)
                        }, null);
                    },
                    SerializeHandler = BrokerModelSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, including when the type info came from a runtime custom
            // converter, so the info always reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds metadata for two properties, Contractors at index 0 and OrdersPerSecond at index
        /// 1. Both have a null Setter, so the serializer treats both as read-only.
        /// </summary>
        private static JsonPropertyInfo[] BrokerModelPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] array = new JsonPropertyInfo[2];
            JsonPropertyInfoValues<ContractorsCollection> info = new JsonPropertyInfoValues<ContractorsCollection>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BrokerModel),
                Converter = null,
                Getter = ((object obj) => ((BrokerModel)obj).Contractors),
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Contractors",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BrokerModel).GetProperty("Contractors", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, typeof(ContractorsCollection), Array.Empty<Type>(), null)
            };
            array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
            // Marks Contractors as non-nullable for reading and writing. The serializer consults
            // these flags when the options respect nullable annotations. OrdersPerSecond needs no
            // such flags because uint is a value type.
            array[0].IsGetNullable = false;
            array[0].IsSetNullable = false;
            JsonPropertyInfoValues<uint> info2 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BrokerModel),
                Converter = null,
                Getter = ((object obj) => ((BrokerModel)obj).OrdersPerSecond),
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OrdersPerSecond",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(BrokerModel).GetProperty("OrdersPerSecond", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, typeof(uint), Array.Empty<Type>(), null)
            };
            array[1] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            return array;
        }

        /// <summary>
        /// A null model becomes a JSON null. Otherwise Contractors is written only when it is
        /// non-null, while OrdersPerSecond is always written. For example, a model with null
        /// Contractors and OrdersPerSecond 5 produces an object holding just the orders-per-second
        /// property with value 5.
        /// </summary>
        private void BrokerModelSerializeHandler(Utf8JsonWriter writer, BrokerModel? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            ContractorsCollection contractors = value.Contractors;
            if (contractors != null)
            {
                // The JSON names come from the PropName_ constants rather than from the
                // PropertyName strings in BrokerModelPropInit.
                writer.WritePropertyName(PropName_contractors);
                // Delegates to the cached ContractorsCollection metadata. That collection has no
                // fast-path handler, so its entries are written by the dictionary converter.
                JsonSerializer.Serialize(writer, contractors, ContractorsCollection);
            }

            writer.WriteNumber(PropName_orders_per_second, value.OrdersPerSecond);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Neither constructor parameter is nullable or has a default value. The order and
        /// positions here are the ones the creator delegate in Create_BrokerModel relies on.
        /// </summary>
        private static JsonParameterInfoValues[] BrokerModelCtorParamInit()
        {
            return new JsonParameterInfoValues[2]
            {
            new JsonParameterInfoValues
            {
                Name = "settings",
                ParameterType = typeof(ISettingsService),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            },
            new JsonParameterInfoValues
            {
                Name = "factory",
                ParameterType = typeof(IFactoryService),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false
            }
            };
        }

        public JsonTypeInfo<ContractorsCollection> ContractorsCollection
        {
            // The first read resolves through Options.GetTypeInfo and stores the result. Later
            // reads return the stored instance without going back to the options.
            get => _ContractorsCollection ??= (JsonTypeInfo<ContractorsCollection>)Options.GetTypeInfo(typeof(ContractorsCollection));
        }

        private JsonTypeInfo<ContractorsCollection> Create_ContractorsCollection(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ContractorsCollection>(options, out JsonTypeInfo<ContractorsCollection> jsonTypeInfo))
            {
                // SerializeHandler is null, so no fast path exists for this collection, and the
                // serializer always uses its dictionary converter.
                JsonCollectionInfoValues<ContractorsCollection> collectionInfo = new JsonCollectionInfoValues<ContractorsCollection>
                {
                    ObjectCreator = null,
                    SerializeHandler = null
                };
                // Describes the collection as a dictionary from Guid keys to Contractor values.
                // Each Guid key is therefore written as a JSON property name, with the contractor
                // object as its value.
                jsonTypeInfo = JsonMetadataServices.CreateIDictionaryInfo<ContractorsCollection, Guid, ContractorsCollection.Contractor>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<ContractorsCollection.Contractor> Contractor
        {
            get => _Contractor ??= (JsonTypeInfo<ContractorsCollection.Contractor>)Options.GetTypeInfo(typeof(ContractorsCollection.Contractor));
        }

        /// <summary>
        /// Unlike BrokerModel, a Contractor is created through its parameterless constructor and
        /// then filled through its property setters.
        /// </summary>
        private JsonTypeInfo<ContractorsCollection.Contractor> Create_Contractor(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ContractorsCollection.Contractor>(options, out JsonTypeInfo<ContractorsCollection.Contractor> jsonTypeInfo))
            {
                JsonObjectInfoValues<ContractorsCollection.Contractor> objectInfo = new JsonObjectInfoValues<ContractorsCollection.Contractor>
                {
                    ObjectCreator = () => new ContractorsCollection.Contractor(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => ContractorPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = delegate
                    {
                        return typeof(ContractorsCollection.Contractor).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Array.Empty<Type>(), null);
                    },
                    SerializeHandler = ContractorSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Device and Supplier both have getters and setters, so they can be read back on
        /// deserialization. Unlike Contractors, no nullability flags are set on them here.
        /// </summary>
        private static JsonPropertyInfo[] ContractorPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] array = new JsonPropertyInfo[2];
            JsonPropertyInfoValues<DeviceModel> info = new JsonPropertyInfoValues<DeviceModel>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ContractorsCollection.Contractor),
                Converter = null,
                Getter = ((object obj) => ((ContractorsCollection.Contractor)obj).Device),
                Setter = delegate (object obj, DeviceModel? value)
                {
                    ((ContractorsCollection.Contractor)obj).Device = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Device",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ContractorsCollection.Contractor).GetProperty("Device", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, typeof(DeviceModel), Array.Empty<Type>(), null)
            };
            array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
            JsonPropertyInfoValues<SupplierModel> info2 = new JsonPropertyInfoValues<SupplierModel>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ContractorsCollection.Contractor),
                Converter = null,
                Getter = ((object obj) => ((ContractorsCollection.Contractor)obj).Supplier),
                Setter = delegate (object obj, SupplierModel? value)
                {
                    ((ContractorsCollection.Contractor)obj).Supplier = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Supplier",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(ContractorsCollection.Contractor).GetProperty("Supplier", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, typeof(SupplierModel), Array.Empty<Type>(), null)
            };
            array[1] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            return array;
        }

        /// <summary>
        /// Each null property is left out rather than written as null. For example, a contractor
        /// with a device and no supplier yields an object containing only the device property. A
        /// null contractor yields a JSON null.
        /// </summary>
        private void ContractorSerializeHandler(Utf8JsonWriter writer, ContractorsCollection.Contractor? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            DeviceModel device = value.Device;
            if (device != null)
            {
                writer.WritePropertyName(PropName_device);
                // Calls the device writer directly instead of going through JsonSerializer, so the
                // nested object stays on the fast path with the same writer.
                DeviceModelSerializeHandler(writer, device);
            }

            SupplierModel supplier = value.Supplier;
            if (supplier != null)
            {
                writer.WritePropertyName(PropName_supplier);
                // Likewise writes the supplier inline through its own handler, which emits either
                // null or a complete object.
                SupplierModelSerializeHandler(writer, supplier);
            }

            writer.WriteEndObject();
        }

        public JsonTypeInfo<ActionFunctions> ActionFunctions
        {
            get => _ActionFunctions ??= (JsonTypeInfo<ActionFunctions>)Options.GetTypeInfo(typeof(ActionFunctions));
        }

        private JsonTypeInfo<ActionFunctions> Create_ActionFunctions(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ActionFunctions>(options, out JsonTypeInfo<ActionFunctions> jsonTypeInfo))
            {
                // ActionFunctions values are written and read as their enum member names instead
                // of numbers. ExpandConverter adapts the string-enum converter to these options
                // before it is wrapped as value metadata.
                JsonConverter converter = ExpandConverter(typeof(ActionFunctions), new JsonStringEnumConverter<ActionFunctions>(), options, true);
                // Value metadata has no property list, so the converter alone decides the JSON
                // form. NumberHandling is not assigned on this path.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ActionFunctions>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<ActionModel> ActionModel
        {
            // This uses the same lazy, cached lookup as the other type-info properties, resolving
            // through Options on first access.
            get => _ActionModel ??= (JsonTypeInfo<ActionModel>)Options.GetTypeInfo(typeof(ActionModel));
        }
    }

}
