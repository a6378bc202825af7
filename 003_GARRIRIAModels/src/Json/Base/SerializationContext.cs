using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Settings;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base;

//csharpier-ignore
[JsonSourceGenerationOptions(ReadCommentHandling = JsonCommentHandling.Skip, PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower, UseStringEnumConverter = true, Converters = [
	// Enums used in public API models.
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
]
, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization)]
// Enums used in API direct or in the models (some types listed above).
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
// For child/collections of SignalTypeModel, declare these before the parent for double safety.
[JsonSerializable(typeof(SignalTypesCollection))]
[JsonSerializable(typeof(Value))]
// Models used in services (on construction and just simplified for persisting the files).
[JsonSerializable(typeof(DevicesCollection))] // Services: Factory
// Model serialized in the device info file.
[JsonSerializable(typeof(JsonDeviceLibraryCollection))] // Export DeviceInfo as JSON file.
[JsonSerializable(typeof(JsonApplicationModel))] // Models in the JSON file object.
[JsonSerializable(typeof(JsonDeviceBlockModel))]
[JsonSerializable(typeof(JsonDeviceAlertModel))]
[JsonSerializable(typeof(JsonConfigurationBlockModel))]
[JsonSerializable(typeof(JsonStatisticBlockModel))]
[JsonSerializable(typeof(JsonCalibrationBlockModel))]
[JsonSerializable(typeof(JsonFunctionBlockModel))]
[JsonSerializable(typeof(JsonChannelsCollection))] // Services: Factory (deserializing as well for saving into the boot session)
[JsonSerializable(typeof(JsonJalnenexUpdateInformation))] // External
// Models used in services (different types - especially external on some native processes).
[JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")] // Native: ParameterManager
[JsonSerializable(typeof(JsonChannelModel))] // Services: Factory
[JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")] // Native: ParameterManager
[JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
[JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")] // Services: Factory (deconstruction of the device)
[JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")] // Services: Factory (FactorsCollection)
[JsonSerializable(typeof(ParametersCollection))] // Services: Factory
[JsonSerializable(typeof(FilePackageModel))] // Services: Factory (probably on node cache internal operations)
[JsonSerializable(typeof(Aliases))] // Services: Broker
[JsonSerializable(typeof(FunctionBlockAliases))] // Services: Factory
[JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))] // Services: Factory
[JsonSerializable(typeof(InterfaceModel.SignalTypes))] // Services: Factory
[JsonSerializable(typeof(InterfaceModel.SignalFlowDirections))] // Services: Factory
[JsonSerializable(typeof(InterfaceModel.Applicabilities))] // Services: Factory
[JsonSerializable(typeof(DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")] // Services: Factory
[JsonSerializable(typeof(ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")] // Constructor
public partial class SerializationContext : JsonSerializerContext
{
}
