using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Core.Models.Json;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Supplier;
using JsonSimplyfiedChannel = GARRIRIA.Models.Json.Simplyfied.JsonChannelModel;
using JsonSimplyfiedBlock = GARRIRIA.Models.Json.Simplyfied.JsonBlockModel;
using JsonSimplyfiedParameter = GARRIRIA.Models.Json.Simplyfied.JsonParameterModel;
using JsonSimplyfiedParamsCollection = GARRIRIA.Models.Json.Simplyfied.JsonChannelsCollection;

namespace GARRIRIA.Models.Json.Base
{

    // Source-generated context: only the types listed below get metadata, so a model that is not
    // listed cannot be serialized or read through this context and must be added here.
    [JsonSourceGenerationOptions(
        ReadCommentHandling = JsonCommentHandling.Skip,
        PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
        UseStringEnumConverter = true,
#pragma warning disable IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
        Converters = [
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.Base.GuiModelBase.ControlOptions>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.Base.GuiModelBase.BindingVariants>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.Base.ValueModelBase.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.Base.ValueModelBase.Sizes>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Files.FilePackageModel.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Files.PackageItem.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.Aliases>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.ActionFunctions>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.ActionOptions>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.LogicComparisons>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.LogicBehaviors>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.LogicTags>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.AlertsCollection.Severities>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.FunctionBlockAliases>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.DefaultModel.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.InterfaceModel.SignalTypes>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.InterfaceModel.SignalFlowDirections>),
            typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Factory.InterfaceModel.Applicabilities>)
        ],
#pragma warning restore IL3050 // Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        WriteIndented = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        GenerationMode = JsonSourceGenerationMode.Serialization | JsonSourceGenerationMode.Metadata
    )]
    [JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]

    // Json Interface and Interface Lib representation
    [JsonSerializable(typeof(JsonDeviceLibraryCollection))]
    [JsonSerializable(typeof(JsonApplicationModel))]
    [JsonSerializable(typeof(JsonDeviceBlockModel))]
    [JsonSerializable(typeof(JsonDeviceAlertModel))]
    [JsonSerializable(typeof(JsonConfigurationBlockModel))]
    [JsonSerializable(typeof(JsonStatisticBlockModel))]
    [JsonSerializable(typeof(JsonCalibrationBlockModel))]
    [JsonSerializable(typeof(JsonFunctionBlockModel))]
    
    [JsonSerializable(typeof(JsonSimplyfiedParamsCollection))]
    [JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
    [JsonSerializable(typeof(JsonSimplyfiedChannel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
    [JsonSerializable(typeof(JsonChannelModel))]
    [JsonSerializable(typeof(JsonSimplyfiedBlock), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
    [JsonSerializable(typeof(JsonSimplyfiedParameter), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
    [JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]

    [JsonSerializable(typeof(ParametersCollection))]
    // Package files
    [JsonSerializable(typeof(FilePackageModel))]
    // Enums
    // Factory
    [JsonSerializable(typeof(Aliases))]
    [JsonSerializable(typeof(FunctionBlockAliases))]
    [JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]
    [JsonSerializable(typeof(InterfaceModel.SignalTypes))]
    [JsonSerializable(typeof(InterfaceModel.SignalFlowDirections))]
    [JsonSerializable(typeof(InterfaceModel.Applicabilities))]
    [JsonSerializable(typeof(DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]
    // Supplier 
    [JsonSerializable(typeof(ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
    // Files
    [JsonSerializable(typeof(FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
    [JsonSerializable(typeof(PackageItem), TypeInfoPropertyName = "FilePackageItem")]
    [JsonSerializable(typeof(PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]
    // Factory
    [JsonSerializable(typeof(LogicComparisons))]
    [JsonSerializable(typeof(LogicBehaviors))]
    [JsonSerializable(typeof(LogicTags))]
    [JsonSerializable(typeof(ActionFunctions))]
    [JsonSerializable(typeof(ActionOptions))]
    [JsonSerializable(typeof(ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
    [JsonSerializable(typeof(ValueModelBase.Sizes))]
    [JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]
    // Gui
    [JsonSerializable(typeof(GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [JsonSerializable(typeof(GuiModelBase.BindingVariants))]
    [JsonSerializable(typeof(AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]

    // Models
    // Factory
    [JsonSerializable(typeof(SignalTypesCollection))]
    [JsonSerializable(typeof(Value))]
    [JsonSerializable(typeof(DevicesCollection))]
    public partial class SerializationContext : JsonSerializerContext { }
}
