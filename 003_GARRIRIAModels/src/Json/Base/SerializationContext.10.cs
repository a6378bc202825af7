/*
 * Gives System.Text.Json a compile-time generated context that holds serialization metadata and
 * writers for the device, application, block, channel, parameter, package and GUI models and their
 * enums. Callers pass this context, or one of its generated type-info properties, to
 * JsonSerializer so these models round-trip without runtime reflection. A type absent from the
 * JsonSerializable list gets no generated type info here, so every new root type or standalone
 * enum must be added before it can go through this context. Where two listed types share a simple
 * name across namespaces, such as Simplyfied.JsonChannelModel and JsonChannelModel,
 * TypeInfoPropertyName gives the generated property a distinct name so the two do not collide. The
 * class is partial and empty because the source generator supplies its body.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using GARRIRIA.Models;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;

namespace GARRIRIA.Models.Json.Base;

// These options are compiled into the generated code, so they apply whenever this context is used.
// Reading skips JSON comments. Property names use lower snake case, so a property DeviceName is
// written and read as device_name. Enums are read and written as strings: the listed per-enum
// converter types handle the enum types they are declared for, and UseStringEnumConverter covers
// the rest. Output is indented, null members are left out when writing, and read-only fields and
// properties are ignored. Changing the naming policy or a converter changes the on-disk key and
// value names, so existing files would no longer match.
[JsonSourceGenerationOptions(ReadCommentHandling = JsonCommentHandling.Skip, PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower, UseStringEnumConverter = true, Converters = new[] { typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlTypes>), typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.ControlOptions>), typeof(SnakeCaseLowerStringEnumConverter<GuiModelBase.BindingVariants>), typeof(SnakeCaseLowerStringEnumConverter<GuiLabelSignalTypeModel.Versions>), typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Types>), typeof(SnakeCaseLowerStringEnumConverter<ValueModelBase.Sizes>), typeof(SnakeCaseLowerStringEnumConverter<FilePackageModel.Types>), typeof(SnakeCaseLowerStringEnumConverter<PackageItem.Types>), typeof(SnakeCaseLowerStringEnumConverter<Aliases>), typeof(SnakeCaseLowerStringEnumConverter<ActionFunctions>), typeof(SnakeCaseLowerStringEnumConverter<ActionOptions>), typeof(SnakeCaseLowerStringEnumConverter<LogicComparisons>), typeof(SnakeCaseLowerStringEnumConverter<LogicBehaviors>), typeof(SnakeCaseLowerStringEnumConverter<LogicTags>), typeof(SnakeCaseLowerStringEnumConverter<AlertsCollection.Severities>), typeof(SnakeCaseLowerStringEnumConverter<FunctionBlockAliases>), typeof(SnakeCaseLowerStringEnumConverter<DefaultModel.Types>), typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalTypes>), typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalFlowDirections>), typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.Applicabilities>) }, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, GenerationMode = JsonSourceGenerationMode.Default | JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization)]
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
public partial class SerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
{
}
