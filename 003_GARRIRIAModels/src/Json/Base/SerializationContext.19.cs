#region Using
using GARRIRIA.Models.Factory;  // Required by source generator to recognize custom types in the namespace
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
#endregion

namespace GARRIRIA.Models.Json.Base
{
	#region Json Serialization Context

	/// <summary>
	/// This json serialization context class controls the json encoding
	/// </summary>
	[JsonSourceGenerationOptions(
	ReadCommentHandling = JsonCommentHandling.Skip, // Allows and ignores comments
	PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower, // Property names are converted to snake_case
	UseStringEnumConverter = true, // Enables string as enum value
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
		typeof(SnakeCaseLowerStringEnumConverter<ActionFunctions>),  // Strings values support
		typeof(SnakeCaseLowerStringEnumConverter<ActionOptions>), // Strings values support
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
	IgnoreReadOnlyFields = true, // Ignore any read-only field
	IgnoreReadOnlyProperties = true, // Ignore any read-only property
	WriteIndented = true, // Enables json pretty print
	DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, // Ignores any null definition
	GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization
	)]

	// Those are the models that can be processed by this json context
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

	// Factory Limited Models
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
	#endregion
}
