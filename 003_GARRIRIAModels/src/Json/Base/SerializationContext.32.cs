#pragma warning disable CS8669
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GARRIRIA.Models.Json.Base;

[JsonSourceGenerationOptions(
	ReadCommentHandling = JsonCommentHandling.Skip
	, PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower
	, UseStringEnumConverter = true
	, Converters = [
		typeof(SnakeCaseLowerStringEnumConverter<Gui.Base.GuiModelBase.ControlTypes>)
		, typeof(SnakeCaseLowerStringEnumConverter<Gui.Base.GuiModelBase.ControlOptions>)
		, typeof(SnakeCaseLowerStringEnumConverter<Gui.Base.GuiModelBase.BindingVariants>)
		, typeof(SnakeCaseLowerStringEnumConverter<Gui.GuiLabelSignalTypeModel.Versions>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.Base.ValueModelBase.Types>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.Base.ValueModelBase.Sizes>)
		, typeof(SnakeCaseLowerStringEnumConverter<Files.FilePackageModel.Types>)
		, typeof(SnakeCaseLowerStringEnumConverter<Files.PackageItem.Types>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.Aliases>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.ActionFunctions>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.ActionOptions>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicComparisons>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicBehaviors>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicTags>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.AlertsCollection.Severities>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.FunctionBlockAliases>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.DefaultModel.Types>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.InterfaceModel.SignalTypes>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.InterfaceModel.SignalFlowDirections>)
		, typeof(SnakeCaseLowerStringEnumConverter<Factory.InterfaceModel.Applicabilities>)
		]
	, IgnoreReadOnlyFields = true
	, IgnoreReadOnlyProperties = true
	, WriteIndented = true
	, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
	, GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization
)]

//Model parsing
[JsonSerializable(typeof(JsonDeviceLibraryCollection))]
[JsonSerializable(typeof(JsonApplicationModel))]
[JsonSerializable(typeof(JsonDeviceBlockModel))]
[JsonSerializable(typeof(JsonDeviceAlertModel))]
[JsonSerializable(typeof(JsonConfigurationBlockModel))]
[JsonSerializable(typeof(JsonStatisticBlockModel))]
[JsonSerializable(typeof(JsonCalibrationBlockModel))]
[JsonSerializable(typeof(JsonFunctionBlockModel))]
[JsonSerializable(typeof(Models.Json.Simplyfied.JsonChannelsCollection))]

//Update parsing
[JsonSerializable(typeof(JsonJalnenexUpdateInformation))]

//Project parse
[JsonSerializable(typeof(Json.Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
[JsonSerializable(typeof(JsonChannelModel))]
[JsonSerializable(typeof(Json.Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
[JsonSerializable(typeof(Json.Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
[JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]
[JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]

//IEnumerables parsing
[JsonSerializable(typeof(Factory.ParametersCollection))]
[JsonSerializable(typeof(Files.FilePackageModel))]
[JsonSerializable(typeof(Factory.Aliases))]
[JsonSerializable(typeof(Factory.FunctionBlockAliases))]
[JsonSerializable(typeof(Gui.GuiLabelSignalTypeModel.Versions))]
[JsonSerializable(typeof(Factory.InterfaceModel.SignalTypes))]
[JsonSerializable(typeof(Factory.InterfaceModel.SignalFlowDirections))]
[JsonSerializable(typeof(Factory.InterfaceModel.Applicabilities))]
[JsonSerializable(typeof(Factory.DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]
[JsonSerializable(typeof(Supplier.ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
[JsonSerializable(typeof(Files.FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
[JsonSerializable(typeof(Files.PackageItem), TypeInfoPropertyName = "FilePackageItem")]
[JsonSerializable(typeof(Files.PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]
[JsonSerializable(typeof(Factory.LogicComparisons))]
[JsonSerializable(typeof(Factory.LogicBehaviors))]
[JsonSerializable(typeof(Factory.LogicTags))]
[JsonSerializable(typeof(Factory.ActionFunctions))]
[JsonSerializable(typeof(Factory.ActionOptions))]
[JsonSerializable(typeof(Factory.Base.ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
[JsonSerializable(typeof(Factory.Base.ValueModelBase.Sizes))]
[JsonSerializable(typeof(Factory.DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]
[JsonSerializable(typeof(Gui.Base.GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
[JsonSerializable(typeof(Gui.Base.GuiModelBase.BindingVariants))]
[JsonSerializable(typeof(Factory.AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]
[JsonSerializable(typeof(Factory.SignalTypesCollection))]
[JsonSerializable(typeof(Factory.Value))]
[JsonSerializable(typeof(Factory.DevicesCollection))]
[GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.26613")]
public partial class SerializationContext : JsonSerializerContext
	, IJsonTypeInfoResolver
{
    private JsonTypeInfo<JsonDeviceLibraryCollection>? _JsonDeviceLibraryCollection;
    private JsonTypeInfo<JsonFunctionBlockModel>? _JsonFunctionBlockModel;
    private static readonly JsonEncodedText PropName_name_resource_id = JsonEncodedText.Encode("name_resource_id");
    private static readonly JsonEncodedText PropName_gui = JsonEncodedText.Encode("gui");
    private static readonly JsonEncodedText PropName_help_context_id = JsonEncodedText.Encode("help_context_id");
    private static readonly JsonEncodedText PropName_parameters = JsonEncodedText.Encode("parameters");
    private static readonly JsonEncodedText PropName_virtual_parameters = JsonEncodedText.Encode("virtual_parameters");
    private static readonly JsonEncodedText PropName_actions = JsonEncodedText.Encode("actions");
    private static readonly JsonEncodedText PropName_live_values = JsonEncodedText.Encode("live_values");

	public JsonTypeInfo<Factory.ActionsCollection> ActionsCollection { get; }

	public JsonTypeInfo<JsonDeviceBlockModel> JsonDeviceBlockModel { get; }

	public JsonTypeInfo<JsonGuiChildrens> JsonGuiChildrens { get; }

	public JsonTypeInfo<JsonLibraryDeviceModel> JsonLibraryDeviceModel { get; }

	public JsonTypeInfo<JsonLiveValueModel> JsonLiveValueModel { get; }

	public JsonTypeInfo<JsonParameterModel> JsonParameterModel { get; }

    private static JsonPropertyInfo[] JsonDeviceBlockModelPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

        var info0 = new JsonPropertyInfoValues<List<JsonLiveValueModel>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonDeviceBlockModel),
            Converter = null,
            Getter = static obj => ((JsonDeviceBlockModel)obj).LiveValues,
            Setter = static (obj, value) => ((JsonDeviceBlockModel)obj).LiveValues = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LiveValues",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonDeviceBlockModel).GetProperty("LiveValues", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<JsonLiveValueModel>), Array.Empty<Type>(), null),
        };

        properties[0] = JsonMetadataServices.CreatePropertyInfo<List<JsonLiveValueModel>?>(options, info0);
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBlockBaseModel),
            Converter = null,
            Getter = static obj => ((JsonBlockBaseModel)obj).NameResourceId,
            Setter = static (obj, value) => ((JsonBlockBaseModel)obj).NameResourceId = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "NameResourceId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBlockBaseModel).GetProperty("NameResourceId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBlockBaseModel),
            Converter = null,
            Getter = static obj => ((JsonBlockBaseModel)obj).HelpContextId,
            Setter = static (obj, value) => ((JsonBlockBaseModel)obj).HelpContextId = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HelpContextId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBlockBaseModel).GetProperty("HelpContextId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        };

        properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new JsonPropertyInfoValues<List<JsonParameterModel>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBlockBaseModel),
            Converter = null,
            Getter = static obj => ((JsonBlockBaseModel)obj).Parameters,
            Setter = static (obj, value) => ((JsonBlockBaseModel)obj).Parameters = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Parameters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBlockBaseModel).GetProperty("Parameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<JsonParameterModel>), Array.Empty<Type>(), null),
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo<List<JsonParameterModel>?>(options, info3);
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        var info4 = new JsonPropertyInfoValues<List<JsonParameterModel>?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBlockBaseModel),
            Converter = null,
            Getter = static obj => ((JsonBlockBaseModel)obj).VirtualParameters,
            Setter = static (obj, value) => ((JsonBlockBaseModel)obj).VirtualParameters = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "VirtualParameters",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBlockBaseModel).GetProperty("VirtualParameters", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<JsonParameterModel>), Array.Empty<Type>(), null),
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo<List<JsonParameterModel>?>(options, info4);
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        var info5 = new JsonPropertyInfoValues<JsonGuiChildrens?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBlockBaseModel),
            Converter = null,
            Getter = static obj => ((JsonBlockBaseModel)obj).Gui,
            Setter = static (obj, value) => ((JsonBlockBaseModel)obj).Gui = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Gui",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBlockBaseModel).GetProperty("Gui", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(JsonGuiChildrens), Array.Empty<Type>(), null),
        };

        properties[5] = JsonMetadataServices.CreatePropertyInfo<JsonGuiChildrens?>(options, info5);
        properties[5].IsGetNullable = false;
        properties[5].IsSetNullable = false;

        var info6 = new JsonPropertyInfoValues<Factory.ActionsCollection?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(JsonBlockBaseModel),
            Converter = null,
            Getter = static obj => ((JsonBlockBaseModel)obj).Actions,
            Setter = static (obj, value) => ((JsonBlockBaseModel)obj).Actions = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Actions",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(JsonBlockBaseModel).GetProperty("Actions", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Factory.ActionsCollection), Array.Empty<Type>(), null),
        };

        properties[6] = JsonMetadataServices.CreatePropertyInfo<Factory.ActionsCollection?>(options, info6);
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;

        return properties;
    }

    private void JsonDeviceBlockModelSerializeHandler(Utf8JsonWriter writer, JsonDeviceBlockModel? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        List<JsonLiveValueModel>? liveValues = value.LiveValues;
        if (liveValues != null)
        {
            writer.WritePropertyName(PropName_live_values);
            ListJsonLiveValueModelSerializeHandler(writer, liveValues);
        }

        string? nameResourceId = value.NameResourceId;
        if (nameResourceId != null)
        {
            writer.WriteString(PropName_name_resource_id, nameResourceId);
        }

        string? helpContextId = value.HelpContextId;
        if (helpContextId != null)
        {
            writer.WriteString(PropName_help_context_id, helpContextId);
        }

        List<JsonParameterModel>? parameters = value.Parameters;
        if (parameters != null)
        {
            writer.WritePropertyName(PropName_parameters);
            JsonParametersCollectionSerializeHandler(writer, parameters);
        }

        List<JsonParameterModel>? virtualParameters = value.VirtualParameters;
        if (virtualParameters != null)
        {
            writer.WritePropertyName(PropName_virtual_parameters);
            JsonParametersCollectionSerializeHandler(writer, virtualParameters);
        }

        JsonGuiChildrens? gui = value.Gui;
        if (gui != null)
        {
            writer.WritePropertyName(PropName_gui);
            JsonGuiChildrensSerializeHandler(writer, gui);
        }

        Factory.ActionsCollection? actions = value.Actions;
        if (actions != null)
        {
            writer.WritePropertyName(PropName_actions);
            ActionsCollectionSerializeHandler(writer, actions);
        }

        writer.WriteEndObject();
    }

    public JsonTypeInfo<JsonDeviceLibraryCollection> JsonDeviceLibraryCollection => _JsonDeviceLibraryCollection ??= (JsonTypeInfo<JsonDeviceLibraryCollection>)Options.GetTypeInfo(typeof(JsonDeviceLibraryCollection));
    private JsonTypeInfo<JsonDeviceLibraryCollection> Create_JsonDeviceLibraryCollection(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonDeviceLibraryCollection>(options, out JsonTypeInfo<JsonDeviceLibraryCollection> jsonTypeInfo))
        {
            var info = new JsonCollectionInfoValues<JsonDeviceLibraryCollection>
            {
                ObjectCreator = static () => new JsonDeviceLibraryCollection(),
                SerializeHandler = JsonDeviceLibraryCollectionSerializeHandler,
            };

            jsonTypeInfo = JsonMetadataServices.CreateListInfo<JsonDeviceLibraryCollection, JsonLibraryDeviceModel>(options, info);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private void JsonDeviceLibraryCollectionSerializeHandler(Utf8JsonWriter writer, JsonDeviceLibraryCollection? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Count; i++)
        {
            JsonLibraryDeviceModelSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

	public JsonTypeInfo<JsonFunctionBlockModel> JsonFunctionBlockModel => _JsonFunctionBlockModel ??= (JsonTypeInfo<JsonFunctionBlockModel>)Options.GetTypeInfo(typeof(JsonFunctionBlockModel));
    private JsonTypeInfo<JsonFunctionBlockModel> Create_JsonFunctionBlockModel(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<JsonFunctionBlockModel>(options, out JsonTypeInfo<JsonFunctionBlockModel> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<JsonFunctionBlockModel>
            {
                ObjectCreator = static () => new JsonFunctionBlockModel(),
                PropertyMetadataInitializer = _ => JsonFunctionBlockModelPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(JsonFunctionBlockModel).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = JsonFunctionBlockModelSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<JsonFunctionBlockModel>(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
