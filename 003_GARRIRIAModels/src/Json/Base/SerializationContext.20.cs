/*
 * Declares a System.Text.Json source-generated serializer context. At compile time the generator
 * fills in this partial class with type metadata and serialization code for each type named in the
 * JsonSerializable attributes. Callers pass the matching generated type info to JsonSerializer, so
 * these types are read and written without runtime reflection. The options set here hold for all
 * of them: comments in input are skipped, property names use the lowercase snake-case policy,
 * enums are written as strings, read-only fields and properties are ignored, output is indented
 * and null values are left out on write. A type that is not in the attribute list has no generated
 * type info in this context.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;


namespace GARRIRIA.Models.Json.Base;

#region Custom types
// Each attribute makes the generator emit a property on the context named after the type, or after
// TypeInfoPropertyName when it is set. The explicit names keep same-named types apart, such as
// Simplyfied.JsonChannelModel and JsonChannelModel, and give nested or generic types like
// DeviceModel.Modes or List<string> a distinct property. Renaming one breaks every caller that
// reads that property. Enums with a matching entry in the Converters list use that converter.
// DeviceModel.Modes and Supplier.ISupplier.Types have no entry, so they fall back to the general
// string enum converter, as does any enum added here without adding its converter.
[JsonSerializable(typeof(JsonDeviceLibraryCollection))]
[JsonSerializable(typeof(JsonApplicationModel))]
[JsonSerializable(typeof(JsonDeviceBlockModel))]
[JsonSerializable(typeof(JsonDeviceAlertModel))]
[JsonSerializable(typeof(JsonConfigurationBlockModel))]
[JsonSerializable(typeof(JsonStatisticBlockModel))]
[JsonSerializable(typeof(JsonCalibrationBlockModel))]
[JsonSerializable(typeof(JsonFunctionBlockModel))]
[JsonSerializable(typeof(Simplyfied.JsonChannelsCollection))]
[JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
[JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
[JsonSerializable(typeof(JsonChannelModel))]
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

#endregion

#region Model types
// ReSharper disable once AvoidExplicitNameQualificationWhenUsingAlias
[JsonSerializable(typeof(DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]
[JsonSerializable(typeof(Supplier.ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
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
#endregion


[JsonSourceGenerationOptions(
    ReadCommentHandling = JsonCommentHandling.Skip,
    PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
    UseStringEnumConverter = true,
    Converters = [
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
    // Set GenerationMode to combination of Metadata and Serialization, so both metadata and serialization functions get generated.
    // This is the default. If you don't want to have any function that are not being used, you can use Metadata as this will
    // generate less code, or you can use Serialization if you don't ever read the JSON but only write.
    GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization)]
public partial class SerializationContext : JsonSerializerContext
{
}
