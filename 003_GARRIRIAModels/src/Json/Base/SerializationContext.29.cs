using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;

using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;

using System.Collections.Generic;

using System.Text.Json;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    /// <summary>
    /// Associate specific property names respectively.
    /// <example>
    /// Example: In Csharp, all properties are normally pascal case.
    /// However in the JSON format, properties are usually either not cased or written as snake case.
    /// <seealso cref="JsonKnownNamingPolicy.SnakeCaseLower">SnakeCaseLower</seealso>
    /// </example>
    /// </summary>
    [JsonSourceGenerationOptions(
        ReadCommentHandling = JsonCommentHandling.Skip,
        PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
        UseStringEnumConverter = true,
        Converters =
        [
            typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlTypes>),
            typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlOptions>),
            typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.BindingVariants>),
            typeof(SnakeCaseLowerStringEnumConverter<GuiLabelSignalTypeModel.Versions>),
            typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Sizes>),
            typeof(SnakeCaseLowerStringEnumConverter<FilePackageModel.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<PackageItem.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<Aliases>),
            typeof(SnakeCaseLowerStringEnumConverter<ActionFunctions>),
            typeof(SnakeCaseLowerStringEnumConverter<ActionOptions>),
            typeof(SnakeCaseLowerStringEnumConverter<LogicComparisons>),
            typeof(SnakeCaseLowerStringEnumConverter<LogicBehaviors>),
            typeof(SnakeCaseLowerStringEnumConverter<LogicTags>),
            typeof(SnakeCaseLowerStringEnumConverter<AlertsCollection.Severities>),
            typeof(SnakeCaseLowerStringEnumConverter<FunctionBlockAliases>),
            typeof(SnakeCaseLowerStringEnumConverter<DefaultModel.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalTypes>),
            typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalFlowDirections>),
            typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.Applicabilities>),
        ],
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        WriteIndented = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization
        )]

    // Serialize:
    [JsonSerializable(typeof(JsonDeviceLibraryCollection))]
    [JsonSerializable(typeof(JsonApplicationModel))]
    [JsonSerializable(typeof(JsonDeviceBlockModel))]
    [JsonSerializable(typeof(JsonDeviceAlertModel))]
    [JsonSerializable(typeof(JsonConfigurationBlockModel))]
    [JsonSerializable(typeof(JsonStatisticBlockModel))]
    [JsonSerializable(typeof(JsonCalibrationBlockModel))]
    [JsonSerializable(typeof(JsonFunctionBlockModel))]
    [JsonSerializable(typeof(JsonChannelsCollection))]
    [JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
    [JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
    [JsonSerializable(typeof(JsonChannelModel))]
    [JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
    [JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
    [JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]

    // Deserialize:
    [JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]
    [JsonSerializable(typeof(ParametersCollection))]
    // File
    [JsonSerializable(typeof(FilePackageModel))]
    // Aliases
    [JsonSerializable(typeof(Aliases))]
    [JsonSerializable(typeof(FunctionBlockAliases))]
    [JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]

    // Interface.Model
    [JsonSerializable(typeof(InterfaceModel.SignalTypes))]
    [JsonSerializable(typeof(InterfaceModel.SignalFlowDirections))]
    [JsonSerializable(typeof(InterfaceModel.Applicabilities))]

    // Factory
    [JsonSerializable(typeof(DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]
    [JsonSerializable(typeof(ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
    [JsonSerializable(typeof(FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
    [JsonSerializable(typeof(PackageItem), TypeInfoPropertyName = "FilePackageItem")]
    [JsonSerializable(typeof(PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]

    // Alerts
    [JsonSerializable(typeof(LogicComparisons))]
    [JsonSerializable(typeof(LogicBehaviors))]
    [JsonSerializable(typeof(LogicTags))]

    // Actions
    [JsonSerializable(typeof(ActionFunctions))]
    [JsonSerializable(typeof(ActionOptions))]
    [JsonSerializable(typeof(ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
    [JsonSerializable(typeof(ValueModelBase.Sizes))]
    [JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]

    // Gui
    [JsonSerializable(typeof(GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [JsonSerializable(typeof(GuiModelBase.BindingVariants))]

    // Factory.AlertsCollection
    [JsonSerializable(typeof(AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]

    [JsonSerializable(typeof(SignalTypesCollection))]
    [JsonSerializable(typeof(Value))]
    [JsonSerializable(typeof(DevicesCollection))]
    public partial class SerializationContext : JsonSerializerContext
    {
    }
}
