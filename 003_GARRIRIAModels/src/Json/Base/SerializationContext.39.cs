using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using static GARRIRIA.Models.Factory.AlertsCollection;
using static GARRIRIA.Models.Factory.Base.ValueModelBase;
using static GARRIRIA.Models.Factory.DefaultModel;
using static GARRIRIA.Models.Factory.DeviceModel;
using static GARRIRIA.Models.Factory.InterfaceModel;
using static GARRIRIA.Models.Files.FilePackageModel;
using static GARRIRIA.Models.Files.PackageItem;
using static GARRIRIA.Models.Gui.Base.GuiModelBase;
using static GARRIRIA.Models.Gui.GuiLabelSignalTypeModel;
using static GARRIRIA.Models.Supplier.ISupplier;

namespace GARRIRIA.Models.Json.Base;

#region JsonSerializerContexts

// Property names are written in lower snake case, so a property DeviceName becomes "device_name".
// Each listed enum has its own SnakeCaseLowerStringEnumConverter, so a member named InputOutput
// would appear as "input_output". DeviceModel.Modes and ISupplier.Types are registered further
// down but have no converter in this list. Comments in input JSON are skipped rather than
// rejected. Null values are left out of the output. Read-only fields and properties are ignored.
// The output is indented. Both metadata and fast-path serialization code are generated, so the
// entries work with options that differ from these at runtime.
[JsonSourceGenerationOptions(
    ReadCommentHandling = JsonCommentHandling.Skip,
    PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
    UseStringEnumConverter = true,
    Converters = new[]
    {
    typeof(SnakeCaseLowerStringEnumConverter<ControlTypes>),
    typeof(SnakeCaseLowerStringEnumConverter<ControlOptions>),
    typeof(SnakeCaseLowerStringEnumConverter<BindingVariants>),
    typeof(SnakeCaseLowerStringEnumConverter<Versions>),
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
    typeof(SnakeCaseLowerStringEnumConverter<SignalTypes>),
    typeof(SnakeCaseLowerStringEnumConverter<SignalFlowDirections>),
    typeof(SnakeCaseLowerStringEnumConverter<Applicabilities>),
    },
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

[JsonSerializable(typeof(JsonChannelsCollection))]

[JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
[JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
[JsonSerializable(typeof(JsonChannelModel))]
[JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
[JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]

[JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]
[JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]

#region Factory
[JsonSerializable(typeof(ParametersCollection))]
[JsonSerializable(typeof(FilePackageModel))]
[JsonSerializable(typeof(Aliases))]
[JsonSerializable(typeof(FunctionBlockAliases))]
[JsonSerializable(typeof(Versions))]
[JsonSerializable(typeof(SignalTypes))]
[JsonSerializable(typeof(SignalFlowDirections))]
[JsonSerializable(typeof(Applicabilities))]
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
[JsonSerializable(typeof(Sizes))]
[JsonSerializable(typeof(DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]
[JsonSerializable(typeof(ControlTypes), TypeInfoPropertyName = "ControlTypes")]
[JsonSerializable(typeof(BindingVariants))]
[JsonSerializable(typeof(Severities), TypeInfoPropertyName = "AlertsSeverities")]
[JsonSerializable(typeof(SignalTypesCollection))]
[JsonSerializable(typeof(Value))]
[JsonSerializable(typeof(DevicesCollection))]
#endregion Factory
public partial class SerializationContext : JsonSerializerContext
{
}
#endregion JsonSerializerContexts
