#nullable enable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8604 // Possible null reference argument for parameter

namespace GARRIRIA.Models.Json.Base
{
    using global::System;
    using global::System.IO;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Converters;
    using global::System.Text.Json.Serialization.Metadata;

    public partial class SerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes>? Create_ControlTypes(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes>(options, out jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        /// <remarks>
        /// This property returns <see langword="null"/> when using the reflection-based <see cref="global::System.Text.Json.Serialization.JsonSerializer"/> methods,
        /// where no metadata is defined for the generated context, and the reflection-based methods are called with the context type as the generic parameter.
        /// In that scenario, serialization logic is resolved directly from the supplied <see cref="global::GARRIRIA.Models.Json.Base.SerializationContext"/> type parameter.
        /// </remarks>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions> Versions
        {
            get => _Versions ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>? Create_Versions(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>(options, out jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        /// <remarks>
        /// This property returns <see langword="null"/> when using the reflection-based <see cref="global::System.Text.Json.Serialization.JsonSerializer"/> methods,
        /// where no metadata is defined for the generated context, and the reflection-based methods are called with the context type as the generic parameter.
        /// In that scenario, serialization logic is resolved directly from the supplied <see cref="global::GARRIRIA.Models.Json.Base.SerializationContext"/> type parameter.
        /// </remarks>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuisCollection> GuisCollection
        {
            get => _GuisCollection ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuisCollection>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Gui.GuisCollection));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuisCollection>? Create_GuisCollection(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Gui.GuisCollection> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Gui.GuisCollection>(options, out jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::GARRIRIA.Models.Gui.GuisCollection> objectInfo = new()
                {
                    ObjectCreator = () => new global::GARRIRIA.Models.Gui.GuisCollection(),
                    SerializeHandler = GuisCollectionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::GARRIRIA.Models.Gui.GuisCollection, global::GARRIRIA.Models.Gui.Base.GuiModelBase>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void GuisCollectionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Gui.GuisCollection? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                GuiModelBaseSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        /// <remarks>
        /// This property returns <see langword="null"/> when using the reflection-based <see cref="global::System.Text.Json.Serialization.JsonSerializer"/> methods,
        /// where no metadata is defined for the generated context, and the reflection-based methods are called with the context type as the generic parameter.
        /// In that scenario, serialization logic is resolved directly from the supplied <see cref="global::GARRIRIA.Models.Json.Base.SerializationContext"/> type parameter.
        /// </remarks>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonAlertsModel> JsonAlertsModel
        {
            get => _JsonAlertsModel ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonAlertsModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonAlertsModel>? Create_JsonAlertsModel(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonAlertsModel> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Json.Base.JsonAlertsModel>(options, out jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GARRIRIA.Models.Json.Base.JsonAlertsModel> objectInfo = new()
                {
                    ObjectCreator = () => new global::GARRIRIA.Models.Json.Base.JsonAlertsModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonAlertsModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = JsonAlertsModelSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Json.Base.JsonAlertsModel>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] JsonAlertsModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonAlertsModel)obj).Id,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::GARRIRIA.Models.Json.Base.JsonAlertsModel>(obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(uint), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
 
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::GARRIRIA.Models.Factory.AlertsCollection.Severities>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonAlertsModel)obj).Severity,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::GARRIRIA.Models.Json.Base.JsonAlertsModel>(obj).Severity = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Severity",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel).GetProperty("Severity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::GARRIRIA.Models.Factory.AlertsCollection.Severities), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
 
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel),
                Converter = null,
                Getter = static obj => ((global::GARRIRIA.Models.Json.Base.JsonAlertsModel)obj).NameResourceId,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<global::GARRIRIA.Models.Json.Base.JsonAlertsModel>(obj).NameResourceId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NameResourceId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Json.Base.JsonAlertsModel).GetProperty("NameResourceId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        private void JsonAlertsModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Json.Base.JsonAlertsModel value)
        {
            writer.WriteStartObject();
            writer.WriteNumber(PropName_id, value.Id);
            writer.WritePropertyName(PropName_severity);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Severity, AlertsSeverities);
            {
                string? propVal = value.NameResourceId;
                if (propVal != null)
                {
                    writer.WriteString(PropName_name_resource_id, propVal);
                }
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        /// <remarks>
        /// This property returns <see langword="null"/> when using the reflection-based <see cref="global::System.Text.Json.Serialization.JsonSerializer"/> methods,
        /// where no metadata is defined for the generated context, and the reflection-based methods are called with the context type as the generic parameter.
        /// In that scenario, serialization logic is resolved directly from the supplied <see cref="global::GARRIRIA.Models.Json.Base.SerializationContext"/> type parameter.
        /// </remarks>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonApplicationModel> JsonApplicationModel
        {
            get => _JsonApplicationModel ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonApplicationModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Json.Base.JsonApplicationModel));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonApplicationModel>? Create_JsonApplicationModel(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Json.Base.JsonApplicationModel> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Json.Base.JsonApplicationModel>(options, out jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GARRIRIA.Models.Json.Base.JsonApplicationModel> objectInfo = new()
                {
                    ObjectCreator = () => new global::GARRIRIA.Models.Json.Base.JsonApplicationModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JsonApplicationModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::GARRIRIA.Models.Json.Base.JsonApplicationModel).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = JsonApplicationModelSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Json.Base.JsonApplicationModel>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0162 // Unreachable code
#pragma warning restore CS0219 // Variable assigned but never used
#pragma warning restore CS8604 // Possible null reference argument for parameter
#nullable restore
