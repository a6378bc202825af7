/*
 * Declares a compile-time System.Text.Json context that holds serialization metadata for the
 * project's JSON file models, package models, logic-rule enums and their collections. The
 * attributes on the partial class are read by the source generator, which adds the rest of the
 * class during the build. For each listed type it adds a typed metadata property, named after the
 * type unless TypeInfoPropertyName overrides it. Serializing or deserializing a type that is not
 * listed here through this context has no generated metadata, so new model types must be added as
 * another JsonSerializable attribute.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using System.Text.Json;
using System.Text.Json.Serialization;
using static GARRIRIA.Models.Factory.AlertsCollection;
using static GARRIRIA.Models.Factory.Base.ValueModelBase;
using static GARRIRIA.Models.Factory.DefaultModel;
using static GARRIRIA.Models.Factory.DeviceModel;
using static GARRIRIA.Models.Factory.InterfaceModel;
using static GARRIRIA.Models.Files.FilePackageModel;
using static GARRIRIA.Models.Gui.Base.GuiModelBase;
using static GARRIRIA.Models.Supplier.ISupplier;
using GARRIRIA.Models.Json.Base;
namespace GARRIRIA.Models.Json.Base
{
    // These options apply to every listed type. Comments in input JSON are skipped. Property names
    // are written in lower snake case, so a property DeviceName becomes device_name. Enums go
    // through string converters, read-only fields and properties are ignored, output is indented,
    // and null values are left out when writing. Setting both Metadata and Serialization modes
    // generates reflection-free metadata plus fast-path writers. Types whose simple names collide,
    // such as the two JsonChannelModel types or the several nested Types enums, get a distinct
    // TypeInfoPropertyName so their generated properties do not clash.
    [JsonSourceGenerationOptions(ReadCommentHandling = JsonCommentHandling.Skip, PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower, UseStringEnumConverter = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization, Converters = [
        typeof(SnakeCaseLowerStringEnumConverter<ControlTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<ControlOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<BindingVariants>),
        typeof(SnakeCaseLowerStringEnumConverter<GuiLabelSignalTypeModel.Versions>),
        typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Sizes>),
        typeof(SnakeCaseLowerStringEnumConverter<FilePackageModel.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<PackageItem.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Aliases>),
        typeof(SnakeCaseLowerStringEnumConverter<ActionFunctions>),
        typeof(SnakeCaseLowerStringEnumConverter<ActionOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<LogicComparisons>),
        typeof(SnakeCaseLowerStringEnumConverter<LogicBehaviors>),
        typeof(SnakeCaseLowerStringEnumConverter<LogicTags>),
        typeof(SnakeCaseLowerStringEnumConverter<Severities>),
        typeof(SnakeCaseLowerStringEnumConverter<FunctionBlockAliases>),
        typeof(SnakeCaseLowerStringEnumConverter<DefaultModel.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalFlowDirections>),
        typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.Applicabilities>)
    ])]

    // Main project files:
    [JsonSerializable(typeof(JsonDeviceLibraryCollection))]
    [JsonSerializable(typeof(JsonApplicationModel))]
    [JsonSerializable(typeof(JsonDeviceBlockModel))]
    [JsonSerializable(typeof(JsonDeviceAlertModel))]
    [JsonSerializable(typeof(JsonConfigurationBlockModel))]
    [JsonSerializable(typeof(JsonStatisticBlockModel))]
    [JsonSerializable(typeof(JsonCalibrationBlockModel))]
    [JsonSerializable(typeof(JsonFunctionBlockModel))]

    // Main project files, simplified:
    [JsonSerializable(typeof(Simplyfied.JsonChannelsCollection))]
    [JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
    [JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]

    // Application update request files:
    [JsonSerializable(typeof(JsonChannelModel))]
    [JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = nameof(JsonBlockSimplyfiedModel))]
    [JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = nameof(JsonParameterSimplyfiedModel))]
    [JsonSerializable(typeof(List<string>), TypeInfoPropertyName = nameof(StringCollection))]
    [JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = nameof(JsonParametersCollection))]

    // Jalnenex Package File:
    [JsonSerializable(typeof(ParametersCollection))]
    [JsonSerializable(typeof(FilePackageModel))]
    [JsonSerializable(typeof(Aliases))]
    [JsonSerializable(typeof(FunctionBlockAliases))]
    [JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]
    [JsonSerializable(typeof(SignalTypes))]
    [JsonSerializable(typeof(SignalFlowDirections))]
    [JsonSerializable(typeof(Applicabilities))]
    [JsonSerializable(typeof(Modes), TypeInfoPropertyName = nameof(DeviceModelModes))]
    [JsonSerializable(typeof(Supplier.ISupplier.Types), TypeInfoPropertyName = nameof(SupplierTypes))]

    // Jalnenex Package File (Package + PackageItem):
    [JsonSerializable(typeof(FilePackageModel.Types), TypeInfoPropertyName = nameof(FilePackageTypes))]
    [JsonSerializable(typeof(PackageItem), TypeInfoPropertyName = nameof(FilePackageItem))]
    [JsonSerializable(typeof(PackageItem.Types), TypeInfoPropertyName = nameof(FilePackageItemTypes))]

    // Logic Rules:
    [JsonSerializable(typeof(LogicComparisons))]
    [JsonSerializable(typeof(LogicBehaviors))]
    [JsonSerializable(typeof(LogicTags))]
    [JsonSerializable(typeof(ActionFunctions))]
    [JsonSerializable(typeof(ActionOptions))]

    // Other:
    [JsonSerializable(typeof(ValueModelBase.Types), TypeInfoPropertyName = nameof(ValueModelBaseTypes))]
    [JsonSerializable(typeof(Sizes))]
    [JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = nameof(DefaultModelTypes))]
    [JsonSerializable(typeof(ControlTypes), TypeInfoPropertyName = nameof(ControlTypes))]
    [JsonSerializable(typeof(BindingVariants))]
    [JsonSerializable(typeof(Severities), TypeInfoPropertyName = nameof(AlertsSeverities))]

    [JsonSerializable(typeof(SignalTypesCollection))]
    [JsonSerializable(typeof(Value))]
    [JsonSerializable(typeof(DevicesCollection))]
    public partial class SerializationContext : JsonSerializerContext;
}
