/*
 * Declares a System.Text.Json source-generation context, so the compile-time generator emits JSON
 * metadata and serialization code for the device, application, block, channel, parameter, package
 * and enum types listed on the class, and serialization needs no runtime reflection. Callers hand
 * the generated per-type info, such as the JsonApplicationModel property on
 * SerializationContext.Default, to JsonSerializer. All reads and writes through that info share
 * the options set here: naming, enum handling, null handling and indentation. A type gets
 * generated info only if it is listed here or reached from a listed type's members, so any new
 * root type needs its own JsonSerializable attribute. TypeInfoPropertyName gives a distinct
 * generated property where two listed types share a simple name, such as the Simplyfied
 * JsonChannelModel and the plain JsonChannelModel, or the nested Types enums of ValueModelBase,
 * DefaultModel and FilePackageModel, which would otherwise map to the same property name.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Supplier;

namespace GARRIRIA.Models.Json.Base;

// These options hold for every listed type. Comments in input JSON are skipped on read, and member
// names are written in lower snake case, so a property named SignalType becomes signal_type. Enums
// are written as strings, and the listed SnakeCaseLowerStringEnumConverter types are registered
// for those specific enums. Read-only fields and properties are left out. Output is indented, and
// members whose value is null are omitted when writing. Enabling both Serialization and Metadata
// modes produces fast-path write code and also the metadata that deserialization needs.
[JsonSourceGenerationOptions(
    ReadCommentHandling = JsonCommentHandling.Skip,
    PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
    UseStringEnumConverter = true,
    Converters = new Type[]
    {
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
        typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.Applicabilities>)
    },
    IgnoreReadOnlyFields = true,
    IgnoreReadOnlyProperties = true,
    WriteIndented = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    GenerationMode = JsonSourceGenerationMode.Serialization | JsonSourceGenerationMode.Metadata)]
[JsonSerializable(typeof(JsonDeviceLibraryCollection))]
[JsonSerializable(typeof(JsonApplicationModel))]
[JsonSerializable(typeof(JsonDeviceBlockModel))]
[JsonSerializable(typeof(JsonDeviceAlertModel))]
[JsonSerializable(typeof(JsonConfigurationBlockModel))]
[JsonSerializable(typeof(JsonStatisticBlockModel))]
[JsonSerializable(typeof(JsonCalibrationBlockModel))]
[JsonSerializable(typeof(JsonFunctionBlockModel))]
[JsonSerializable(typeof(GARRIRIA.Models.Json.Simplyfied.JsonChannelsCollection))]
[JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
[JsonSerializable(typeof(GARRIRIA.Models.Json.Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
[JsonSerializable(typeof(JsonChannelModel))]
[JsonSerializable(typeof(GARRIRIA.Models.Json.Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
[JsonSerializable(typeof(GARRIRIA.Models.Json.Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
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
public partial class SerializationContext : JsonSerializerContext
{
}
