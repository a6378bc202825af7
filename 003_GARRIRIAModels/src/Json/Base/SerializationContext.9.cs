/*
 * Declares the source-generated System.Text.Json context through which the listed JSON models,
 * collections and enums are read and written. At build time the generator emits metadata and
 * serialization code for each JsonSerializable type and for the types those reach. It exposes them
 * as properties on the context, so callers pass these type infos instead of relying on runtime
 * reflection. The options attribute fixes one shared configuration for all of them: snake_case
 * keys, skipped comments, indented output, omitted nulls and string enums.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    // PropertyNamingPolicy turns property names into lower snake_case, so SchemaUri becomes
    // "schema_uri" and AffectedDevices becomes "affected_devices". A JsonPropertyName attribute
    // overrides this, which is how Schema maps to "$schema". ReadCommentHandling.Skip lets
    // hand-edited JSON contain comments when it is read. IgnoreReadOnlyProperties keeps get-only
    // members such as DebuggerDisplay out of the written JSON, and WhenWritingNull drops null
    // properties such as an unset Configurations list.
    [JsonSourceGenerationOptions(
        ReadCommentHandling = JsonCommentHandling.Skip,
        PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
        UseStringEnumConverter = true,
        Converters = [
            // Gui.Base.GuiModelBase
            typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlTypes>),
            typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlOptions>),
            typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.BindingVariants>),
            typeof(SnakeCaseLowerStringEnumConverter<GuiLabelSignalTypeModel.Versions>),
            // Factory.Value

            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.Base.ValueModelBase.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.Base.ValueModelBase.Sizes>),

            // Files.FilePackageModel
            typeof(SnakeCaseLowerStringEnumConverter<FilePackageModel.Types>),
            typeof(SnakeCaseLowerStringEnumConverter<PackageItem.Types>),

            // Factory.Aliases
            typeof(SnakeCaseLowerStringEnumConverter<Aliases>),

            // Factory.ActionFunctions
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.ActionFunctions>),
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.ActionOptions>),

            // Factory.LogicComparisons
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.LogicComparisons>),

            // Factory.LogicBehaviors, Factory.LogicTags

            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.LogicBehaviors>),
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.LogicTags>),

            // Factory.AlertCodes
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.AlertsCollection.Severities>),

            // Factory.FunctionBlockAliases
            typeof(SnakeCaseLowerStringEnumConverter<FunctionBlockAliases>),

            // Factory.DefaultModel
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.DefaultModel.Types>),

            // Factory.InterfaceModel
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.InterfaceModel.SignalTypes>),
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.InterfaceModel.SignalFlowDirections>),
            typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.InterfaceModel.Applicabilities>)
    ],
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        WriteIndented = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization
  )]
    // FilesList(Compilation.Device.Library)
    [JsonSerializable(typeof(JsonDeviceLibraryCollection))]

    // Application
    [JsonSerializable(typeof(JsonApplicationModel))]

    // Device -> Config, Calibration, Function, Statistic
    [JsonSerializable(typeof(JsonDeviceBlockModel))]
    [JsonSerializable(typeof(JsonDeviceAlertModel))]
    [JsonSerializable(typeof(JsonConfigurationBlockModel))]
    [JsonSerializable(typeof(JsonStatisticBlockModel))]
    [JsonSerializable(typeof(JsonCalibrationBlockModel))]
    [JsonSerializable(typeof(JsonFunctionBlockModel))]

    // Interface-File
    [JsonSerializable(typeof(Simplyfied.JsonChannelsCollection))]
    [JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
    [JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")] // Unterschiedlich im Code verwendet.
    [JsonSerializable(typeof(JsonChannelModel))] // Unterschiedlich im Code verwendet.
    [JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
    [JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
    [JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]
    [JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]

    // Parameter
    [JsonSerializable(typeof(ParametersCollection))]

    // Files.FilePackageModel
    [JsonSerializable(typeof(FilePackageModel))]

    // Factory.Aliases
    [JsonSerializable(typeof(Aliases))]

    // Factory.FunctionBlockAliases
    [JsonSerializable(typeof(FunctionBlockAliases))]

    // Gui.GuiLabelSignalTypeModel
    [JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]

    // Factory.Interface
    [JsonSerializable(typeof(InterfaceModel.SignalTypes))]
    [JsonSerializable(typeof(InterfaceModel.SignalFlowDirections))]
    [JsonSerializable(typeof(InterfaceModel.Applicabilities))]

    // Factory.DeviceModel
    [JsonSerializable(typeof(DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]

    // Supplier.ISupplier
    [JsonSerializable(typeof(GARRIRIA.Models.Supplier.ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]

    // Files.FilePackageModel
    [JsonSerializable(typeof(FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
    [JsonSerializable(typeof(PackageItem), TypeInfoPropertyName = "FilePackageItem")]
    [JsonSerializable(typeof(PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]
    // Factory.ActionFunctions
    [JsonSerializable(typeof(LogicComparisons))]
    [JsonSerializable(typeof(LogicBehaviors))]
    [JsonSerializable(typeof(LogicTags))]
    [JsonSerializable(typeof(ActionFunctions))]
    [JsonSerializable(typeof(ActionOptions))]

    // Factory.Value
    [JsonSerializable(typeof(Models.Factory.Base.ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
    [JsonSerializable(typeof(Models.Factory.Base.ValueModelBase.Sizes))]

    // Factory.DefaultModel
    [JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]

    // Gui.Base.GuiModelBase
    [JsonSerializable(typeof(GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [JsonSerializable(typeof(GuiModelBase.BindingVariants))]

    // Factory.AlertCodes
    [JsonSerializable(typeof(AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]
    [JsonSerializable(typeof(Models.Factory.SignalTypesCollection))]
    [JsonSerializable(typeof(Models.Factory.Value))]
    [JsonSerializable(typeof(Models.Factory.DevicesCollection))]
    public partial class SerializationContext
        : JsonSerializerContext
    {
    }

}
