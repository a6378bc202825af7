/*
 * Declares the System.Text.Json source-generated context through which the model types are read
 * from and written to JSON without runtime reflection. The class body is empty because the source
 * generator completes the partial class from the attributes, producing a static Default instance
 * with one JsonTypeInfo property per registered type. Callers pass one of those properties, such
 * as SerializationContext.Default.JsonApplicationModel, to JsonSerializer, and each such call uses
 * the single option set declared on the class. A type missing from the list has no metadata in
 * this context, so it must be registered here before it can be handled through it.
 */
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
    // Each attribute registers one root type, and its generated property takes the type's name
    // unless TypeInfoPropertyName overrides it. The override is needed where registered types
    // share a simple name, as Simplyfied.JsonChannelModel beside JsonChannelModel, or where
    // several nested enums are all called Types. The options apply to every type. Comments in
    // input are skipped, and member names become lowercase snake case, so DeviceName maps to
    // device_name. Nulls are omitted on write, and read-only fields and properties are ignored.
    // Each enum in the Converters list also has its own converter registered.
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
    [JsonSerializable(typeof(JsonChannelModel))]
    [JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
    [JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
    [JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
    [JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]
    [JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]
    [JsonSerializable(typeof(ParametersCollection))]
    [JsonSerializable(typeof(FilePackageModel))]
    [JsonSerializable(typeof(Aliases))]
    [JsonSerializable(typeof(FunctionBlockAliases))]
    [JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]
    [JsonSerializable(typeof(InterfaceModel.SignalTypes))]
    [JsonSerializable(typeof(InterfaceModel.SignalFlowDirections))]
    [JsonSerializable(typeof(InterfaceModel.Applicabilities))]
    [JsonSerializable(typeof(DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]
    [JsonSerializable(typeof(ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
    [JsonSerializable(typeof(FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
    [JsonSerializable(typeof(PackageItem), TypeInfoPropertyName = "FilePackageItem")]
    [JsonSerializable(typeof(PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]
    [JsonSerializable(typeof(LogicComparisons))]
    [JsonSerializable(typeof(LogicBehaviors))]
    [JsonSerializable(typeof(LogicTags))]
    [JsonSerializable(typeof(ActionFunctions))]
    [JsonSerializable(typeof(ActionOptions))]
    [JsonSerializable(typeof(ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
    [JsonSerializable(typeof(ValueModelBase.Sizes))]
    [JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]
    [JsonSerializable(typeof(GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [JsonSerializable(typeof(GuiModelBase.BindingVariants))]
    [JsonSerializable(typeof(AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]
    [JsonSerializable(typeof(SignalTypesCollection))]
    [JsonSerializable(typeof(Value))]
    [JsonSerializable(typeof(DevicesCollection))]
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
    
    public partial class SerializationContext : JsonSerializerContext
    {
    }
}
