/*
 * Declares a System.Text.Json source-generated serializer context for the device library,
 * application, block, channel, parameter, file package and update models, plus many standalone
 * enums. The class body is empty because the source generator fills in the other half of the
 * partial class. It adds a JsonTypeInfo property for each listed type, and for types reachable
 * through their properties. Callers pass those properties, or the context itself, to
 * JsonSerializer so that reads and writes use the shared settings in the attribute below. A type
 * that is neither listed nor reachable from a listed type has no metadata here, and serializing it
 * through this context fails at runtime.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    // Output is indented and uses snake_case_lower property names. Nulls are left out when
    // writing, and comments in the input are skipped when reading. Read-only fields and
    // getter-only properties are ignored, so a value exposed only through a getter never appears
    // in the JSON. Generating both Metadata and Serialization gives the context a fast write path
    // as well as the metadata needed for reading. The Converters entries put one generic converter
    // per named enum into the context's options, and UseStringEnumConverter covers enums outside
    // that list. TypeInfoPropertyName gives distinct property names to types whose simple names
    // would otherwise clash, such as the two JsonChannelModel types.
    [JsonSourceGenerationOptions(
    ReadCommentHandling = JsonCommentHandling.Skip,
    PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
    UseStringEnumConverter = true,
    IgnoreReadOnlyFields = true,
    IgnoreReadOnlyProperties = true,
    WriteIndented = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization,
    Converters = [
        typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.Base.GuiModelBase.ControlOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.Base.GuiModelBase.BindingVariants>),
        typeof(SnakeCaseLowerStringEnumConverter<GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.Base.ValueModelBase.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.Base.ValueModelBase.Sizes>),
        typeof(SnakeCaseLowerStringEnumConverter<Files.FilePackageModel.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Files.PackageItem.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.Aliases>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.ActionFunctions>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.ActionOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicComparisons>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicBehaviors>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicTags>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.AlertsCollection.Severities>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.FunctionBlockAliases>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.DefaultModel.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.InterfaceModel.SignalTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.InterfaceModel.SignalFlowDirections>),
        typeof(SnakeCaseLowerStringEnumConverter<Factory.InterfaceModel.Applicabilities>)
    ])]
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
    [JsonSerializable(typeof(Factory.ParametersCollection))]
    [JsonSerializable(typeof(GARRIRIA.Models.Files.FilePackageModel))]
    [JsonSerializable(typeof(Factory.Aliases))]
    [JsonSerializable(typeof(Factory.FunctionBlockAliases))]
    [JsonSerializable(typeof(GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions))]
    [JsonSerializable(typeof(Factory.InterfaceModel.SignalTypes))]
    [JsonSerializable(typeof(Factory.InterfaceModel.SignalFlowDirections))]
    [JsonSerializable(typeof(Factory.InterfaceModel.Applicabilities))]
    [JsonSerializable(typeof(Factory.DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]
    [JsonSerializable(typeof(Supplier.ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
    [JsonSerializable(typeof(GARRIRIA.Models.Files.FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
    [JsonSerializable(typeof(GARRIRIA.Models.Files.PackageItem), TypeInfoPropertyName = "FilePackageItem")]
    [JsonSerializable(typeof(GARRIRIA.Models.Files.PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]
    [JsonSerializable(typeof(Factory.LogicComparisons))]
    [JsonSerializable(typeof(Factory.LogicBehaviors))]
    [JsonSerializable(typeof(Factory.LogicTags))]
    [JsonSerializable(typeof(Factory.ActionFunctions))]
    [JsonSerializable(typeof(Factory.ActionOptions))]
    [JsonSerializable(typeof(Factory.Base.ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
    [JsonSerializable(typeof(Factory.Base.ValueModelBase.Sizes))]
    [JsonSerializable(typeof(Factory.DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]
    [JsonSerializable(typeof(GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [JsonSerializable(typeof(GuiModelBase.BindingVariants))]
    [JsonSerializable(typeof(Factory.AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]
    [JsonSerializable(typeof(Factory.SignalTypesCollection))]
    [JsonSerializable(typeof(Factory.Value))]
    [JsonSerializable(typeof(Factory.DevicesCollection))]
    public partial class SerializationContext : JsonSerializerContext
    {
    }
}
