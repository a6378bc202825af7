using System.Text.Json;
using System.Text.Json.Serialization;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Supplier;

namespace GARRIRIA.Models.Json.Base;

/// <summary> Represents a source-generator powered, centralized collection containing all serialization-ready types of the application. </summary>
[JsonSourceGenerationOptions(ReadCommentHandling = JsonCommentHandling.Skip, PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower, UseStringEnumConverter = true, Converters = [typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlTypes>), typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlOptions>), typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.BindingVariants>), typeof(SnakeCaseLowerStringEnumConverter<GuiLabelSignalTypeModel.Versions>), typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Types>), typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Sizes>), typeof(SnakeCaseLowerStringEnumConverter<FilePackageModel.Types>), typeof(SnakeCaseLowerStringEnumConverter<PackageItem.Types>), typeof(SnakeCaseLowerStringEnumConverter<Factory.Aliases>), typeof(SnakeCaseLowerStringEnumConverter<Factory.ActionFunctions>), typeof(SnakeCaseLowerStringEnumConverter<Factory.ActionOptions>), typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicComparisons>), typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicBehaviors>), typeof(SnakeCaseLowerStringEnumConverter<Factory.LogicTags>), typeof(SnakeCaseLowerStringEnumConverter<AlertsCollection.Severities>), typeof(SnakeCaseLowerStringEnumConverter<Factory.FunctionBlockAliases>), typeof(SnakeCaseLowerStringEnumConverter<DefaultModel.Types>), typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalTypes>), typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalFlowDirections>), typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.Applicabilities>)], IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, GenerationMode = JsonSourceGenerationMode.Serialization | JsonSourceGenerationMode.Metadata)]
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
[JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = nameof(JsonChannelSimplyfiedModel))]
[JsonSerializable(typeof(JsonChannelModel))]
[JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = nameof(JsonBlockSimplyfiedModel))]
[JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = nameof(JsonParameterSimplyfiedModel))]
[JsonSerializable(typeof(List<string>), TypeInfoPropertyName = nameof(StringCollection))]
[JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = nameof(JsonParametersCollection))]
[JsonSerializable(typeof(ParametersCollection))]
[JsonSerializable(typeof(FilePackageModel))]
[JsonSerializable(typeof(Factory.Aliases))]
[JsonSerializable(typeof(Factory.FunctionBlockAliases))]
[JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]
[JsonSerializable(typeof(InterfaceModel.SignalTypes))]
[JsonSerializable(typeof(InterfaceModel.SignalFlowDirections))]
[JsonSerializable(typeof(InterfaceModel.Applicabilities))]
[JsonSerializable(typeof(DeviceModel.Modes), TypeInfoPropertyName = nameof(DeviceModelModes))]
[JsonSerializable(typeof(ISupplier.Types), TypeInfoPropertyName = nameof(SupplierTypes))]
[JsonSerializable(typeof(FilePackageModel.Types), TypeInfoPropertyName = nameof(FilePackageTypes))]
[JsonSerializable(typeof(PackageItem), TypeInfoPropertyName = nameof(FilePackageItem))]
[JsonSerializable(typeof(PackageItem.Types), TypeInfoPropertyName = nameof(FilePackageItemTypes))]
[JsonSerializable(typeof(LogicComparisons))]
[JsonSerializable(typeof(LogicBehaviors))]
[JsonSerializable(typeof(LogicTags))]
[JsonSerializable(typeof(ActionFunctions))]
[JsonSerializable(typeof(ActionOptions))]
[JsonSerializable(typeof(ValueModelBase.Types), TypeInfoPropertyName = nameof(ValueModelBaseTypes))]
[JsonSerializable(typeof(ValueModelBase.Sizes))]
[JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = nameof(DefaultModelTypes))]
[JsonSerializable(typeof(GuiModelBase.ControlTypes), TypeInfoPropertyName = nameof(ControlTypes))]
[JsonSerializable(typeof(GuiModelBase.BindingVariants))]
[JsonSerializable(typeof(AlertsCollection.Severities), TypeInfoPropertyName = nameof(AlertsSeverities))]
[JsonSerializable(typeof(SignalTypesCollection))]
[JsonSerializable(typeof(Factory.Value))]
[JsonSerializable(typeof(DevicesCollection))]
public partial class SerializationContext : JsonSerializerContext;
