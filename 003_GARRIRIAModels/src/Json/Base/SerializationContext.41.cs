/*
 * Defines a System.Text.Json source-generated serializer context that fixes which model,
 * collection and enum types can be read from and written to JSON, and the options shared by all of
 * them. At compile time the generator expands the partial class with a static Default instance and
 * one JsonTypeInfo property per registered type. Callers pass such a property, for example
 * SerializationContext.Default.JsonApplicationModel, to JsonSerializer instead of a runtime
 * options object. Every option below is fixed at build time, so changing naming, null handling or
 * enum casing here changes the JSON format of every registered type at once.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base;

// Each JsonSerializable attribute adds one root type to the generated context. Types that appear
// only as properties of a root type are picked up through it and need no line of their own.
// TypeInfoPropertyName is set where two registered types would otherwise produce the same
// generated property name. Examples are Simplyfied.JsonChannelModel next to JsonChannelModel, and
// the several nested enums all called Types. A new type that reuses an existing simple name needs
// its own TypeInfoPropertyName. The options skip comments when reading and write property names in
// lowercase snake case. Null values are left out and output is indented. Getter-only properties
// and readonly fields are left out of written JSON. Both metadata and fast-path serialization code
// are generated. Enums are written as strings, and the enums in Converters get the snake-case
// converter. A new enum that should use that casing must be added to that list, not only
// registered above.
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


[JsonSerializable(typeof(Simplyfied.JsonChannelModel),
    TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
[JsonSerializable(typeof(JsonChannelModel))]
[JsonSerializable(typeof(Simplyfied.JsonBlockModel),
    TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
[JsonSerializable(typeof(Simplyfied.JsonParameterModel),
    TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
[JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]
[JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]

[JsonSerializable(typeof(Factory.ParametersCollection))]
[JsonSerializable(typeof(Files.FilePackageModel))]
[JsonSerializable(typeof(Factory.Aliases))]
[JsonSerializable(typeof(Factory.FunctionBlockAliases))]
[JsonSerializable(typeof(Gui.GuiLabelSignalTypeModel.Versions))]

[JsonSerializable(typeof(Factory.InterfaceModel.SignalTypes))]
[JsonSerializable(typeof(Factory.InterfaceModel.SignalFlowDirections))]
[JsonSerializable(typeof(Factory.InterfaceModel.Applicabilities))]
[JsonSerializable(typeof(Factory.DeviceModel.Modes),
    TypeInfoPropertyName = "DeviceModelModes")]
[JsonSerializable(typeof(Supplier.ISupplier.Types),
    TypeInfoPropertyName = "SupplierTypes")]
[JsonSerializable(typeof(Files.FilePackageModel.Types),
    TypeInfoPropertyName = "FilePackageTypes")]
[JsonSerializable(typeof(Files.PackageItem),
    TypeInfoPropertyName = "FilePackageItem")]
[JsonSerializable(typeof(Files.PackageItem.Types),
    TypeInfoPropertyName = "FilePackageItemTypes")]
[JsonSerializable(typeof(Factory.LogicComparisons))]
[JsonSerializable(typeof(Factory.LogicBehaviors))]
[JsonSerializable(typeof(Factory.LogicTags))]
[JsonSerializable(typeof(Factory.ActionFunctions))]
[JsonSerializable(typeof(Factory.ActionOptions))]
[JsonSerializable(typeof(Factory.Base.ValueModelBase.Types),
    TypeInfoPropertyName = "ValueModelBaseTypes")]
[JsonSerializable(typeof(Factory.Base.ValueModelBase.Sizes))]
[JsonSerializable(typeof(Factory.DefaultModel.Types),
    TypeInfoPropertyName = "DefaultModelTypes")]

[JsonSerializable(typeof(Gui.Base.GuiModelBase.ControlTypes),
    TypeInfoPropertyName = "ControlTypes")]
[JsonSerializable(typeof(Gui.Base.GuiModelBase.BindingVariants))]

[JsonSerializable(typeof(Factory.AlertsCollection.Severities),
    TypeInfoPropertyName = "AlertsSeverities")]

[JsonSerializable(typeof(Factory.SignalTypesCollection))]

[JsonSerializable(typeof(Factory.Value))]
[JsonSerializable(typeof(Factory.DevicesCollection))]


[JsonSourceGenerationOptions(
    ReadCommentHandling = JsonCommentHandling.Skip,
    PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
    UseStringEnumConverter = true,
    Converters = [
        typeof(SnakeCaseLowerStringEnumConverter<
            Gui.Base.GuiModelBase.ControlTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Gui.Base.GuiModelBase.ControlOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Gui.Base.GuiModelBase.BindingVariants>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Gui.GuiLabelSignalTypeModel.Versions>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.Base.ValueModelBase.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.Base.ValueModelBase.Sizes>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Files.FilePackageModel.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Files.PackageItem.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.Aliases>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.ActionFunctions>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.ActionOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.LogicComparisons>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.LogicBehaviors>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.LogicTags>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.AlertsCollection.Severities>),

        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.FunctionBlockAliases>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.DefaultModel.Types>),

        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.InterfaceModel.SignalTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.InterfaceModel.SignalFlowDirections>),
        typeof(SnakeCaseLowerStringEnumConverter<
            Factory.InterfaceModel.Applicabilities>)
    ],
    IgnoreReadOnlyFields = true,
    IgnoreReadOnlyProperties = true,
    WriteIndented = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization)]
public partial class SerializationContext : JsonSerializerContext
{ }
