/*
 * Declares a System.Text.Json source-generated serializer context. The attributes set one shared
 * group of options and list the root types. The source generator then fills in the empty partial
 * class with type-info members for each listed type. Callers pass this context, or one of its
 * generated type-info properties, to JsonSerializer. This lets device libraries, applications,
 * blocks, channels, file packages and their enums be read and written without runtime reflection.
 * A type with no JsonSerializable entry gets no generated metadata from this context, so each new
 * root type needs an entry here.
 */
using BRIVEVIK_Logics.Helpers;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Json.Children;
using GARRIRIA.Models.Json.Parents;
using GARRIRIA.Models.Parents.Interfaces;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using GARRIRIA.Models.Files.Children;
using static GARRIRIA.Models.Factory.DeviceModel;
using static GARRIRIA.Models.Files.FilePackageModel;
using static GARRIRIA.Models.Files.PackageItem;
using static GARRIRIA.Models.Factory.Base.ValueModelBase;
using static GARRIRIA.Models.Factory.DefaultModel;
using static GARRIRIA.Models.Gui.Base.GuiModelBase;
using static GARRIRIA.Models.Supplier.ISupplier;
using static GARRIRIA.Models.Factory.AlertsCollection;
namespace GARRIRIA.Models.Json.Base;

// Each listed converter makes its enum read and write as lower snake-case text, and
// UseStringEnumConverter writes other enums as strings, so an enum that needs the snake-case form
// must be added to this list. Reading skips JSON comments, property names become lower snake case,
// read-only properties and fields are left out, nulls are dropped on write, and output is
// indented. Both generation modes are produced, giving metadata and fast-path serialization.
// TypeInfoPropertyName on entries below keeps generated names apart where types share a simple
// name, such as the nested Types enums or the two JsonChannelModel classes.
[JsonSourceGenerationOptions(ReadCommentHandling = JsonCommentHandling.Skip, PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower, UseStringEnumConverter = true, Converters = [
    typeof(SnakeCaseLowerStringEnumConverter<ControlTypes>),
    typeof(SnakeCaseLowerStringEnumConverter<ControlOptions>),
    typeof(SnakeCaseLowerStringEnumConverter<BindingVariants>),
    typeof(SnakeCaseLowerStringEnumConverter<GuiLabelSignalTypeModel.Versions>), // GuiLabelSignalTypeModel.Versions.
    typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Types>), // for ValueModelBase.Types
    typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Sizes>), // for ValueModelBase.Sizes
    typeof(SnakeCaseLowerStringEnumConverter<FilePackageModel.Types>), // for FilePackageModel.Types
    typeof(SnakeCaseLowerStringEnumConverter<PackageItem.Types>), // for PackageItem.Types
    typeof(SnakeCaseLowerStringEnumConverter<Aliases>),
    typeof(SnakeCaseLowerStringEnumConverter<ActionFunctions>),
    typeof(SnakeCaseLowerStringEnumConverter<ActionOptions>),
    typeof(SnakeCaseLowerStringEnumConverter<LogicComparisons>),
    typeof(SnakeCaseLowerStringEnumConverter<LogicBehaviors>), // for LogicBehaviors
    typeof(SnakeCaseLowerStringEnumConverter<LogicTags>), // for LogicTags
    typeof(SnakeCaseLowerStringEnumConverter<Severities>), // for Severities
    typeof(SnakeCaseLowerStringEnumConverter<FunctionBlockAliases>), // FunctionBlockAliases
    typeof(SnakeCaseLowerStringEnumConverter<DefaultModel.Types>), // DefaultModel.Types
    typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalTypes>), // InterfaceModel.SignalTypes
    typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalFlowDirections>), // InterfaceModel.SignalFlowDirections
    typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.Applicabilities>), // InterfaceModel.Applicabilities
],
  IgnoreReadOnlyFields = true,
  IgnoreReadOnlyProperties = true,
  WriteIndented = true,
  DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
  GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization)]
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
[JsonSerializable(typeof(Modes), TypeInfoPropertyName = "DeviceModelModes")]
[JsonSerializable(typeof(GARRIRIA.Models.Supplier.ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
[JsonSerializable(typeof(FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
[JsonSerializable(typeof(PackageItem), TypeInfoPropertyName = "FilePackageItem")]
[JsonSerializable(typeof(PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]
[JsonSerializable(typeof(LogicComparisons))]
[JsonSerializable(typeof(LogicBehaviors))]
[JsonSerializable(typeof(LogicTags))]
[JsonSerializable(typeof(ActionFunctions))]
[JsonSerializable(typeof(ActionOptions))]
[JsonSerializable(typeof(ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
[JsonSerializable(typeof(Sizes))]
[JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]
[JsonSerializable(typeof(ControlTypes), TypeInfoPropertyName = "ControlTypes")]
[JsonSerializable(typeof(BindingVariants))]
[JsonSerializable(typeof(Severities), TypeInfoPropertyName = "AlertsSeverities")]
[JsonSerializable(typeof(SignalTypesCollection))]
[JsonSerializable(typeof(Value))]
[JsonSerializable(typeof(DevicesCollection))]
public partial class SerializationContext : JsonSerializerContext
{
}
