/*
 * Sets up a System.Text.Json source-generated serializer context covering the device library,
 * application, block, channel, parameter, alert, update-information and file-package models, plus
 * the enums they carry. Each JsonSerializable attribute makes the generator emit a typed metadata
 * property on the partial SerializationContext class, so serialization runs through generated code
 * rather than reflection-based type discovery. Callers pass those generated properties to
 * JsonSerializer, and every such call shares the one set of options declared below. A type without
 * an attribute here has no metadata in the context, so any new root or enum type must be added
 * before it can be written or read through this context.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Service.Update;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using static GARRIRIA.Models.Factory.AlertsCollection;
using static GARRIRIA.Models.Factory.ApplicationModel;
using static GARRIRIA.Models.Factory.DefaultModel;
using static GARRIRIA.Models.Factory.DeviceModel;
using static GARRIRIA.Models.Factory.FactoryService;
using static GARRIRIA.Models.Factory.InterfaceModel;
using static GARRIRIA.Models.Files.FilePackageModel;
using static GARRIRIA.Models.Files.PackageItem;
using static GARRIRIA.Models.Gui.Base.GuiModelBase;
using static GARRIRIA.Models.Gui.GuiActionModel;
using static GARRIRIA.Models.Gui.GuiBarGraphModel;
using static GARRIRIA.Models.Gui.GuiBarGraphScaleModel;
using static GARRIRIA.Models.Gui.GuiComboBoxModel;
using static GARRIRIA.Models.Gui.GuiContainerModel;
using static GARRIRIA.Models.Gui.GuiContainerTemplateCollectionModel;
using static GARRIRIA.Models.Gui.GuiLabelAlertStatusModel;
using static GARRIRIA.Models.Gui.GuiLabelModel;
using static GARRIRIA.Models.Gui.GuiLabelSignalTypeModel;
using static GARRIRIA.Models.Gui.GuiLabelValueModel;
using static GARRIRIA.Models.Gui.GuiLogicModel;
using static GARRIRIA.Models.Gui.GuiSizeModel;
using static GARRIRIA.Models.Gui.GuiStatusAreaModel;
using static GARRIRIA.Models.Gui.GuiStatusSignalTypeModel;
using static GARRIRIA.Models.Gui.GuiStatusValueModel;
using static GARRIRIA.Models.Gui.GuiUniBitmapModel;
using static GARRIRIA.Models.Json.Simplyfied.JsonBlockModel;
using static GARRIRIA.Models.Json.Simplyfied.JsonParameterModel;
using static GARRIRIA.Models.Files.PackageItem;
using static GARRIRIA.Services.Service.Update.JalnenexUpdateService;
using static GARRIRIA.Services.Service.Update.JalnenexUpdateService.Structures;
using static GARRIRIA.Services.ToolServices.ContextService;
using static GARRIRIA.Models.Gui.GuiButtonModel;

namespace GARRIRIA.Models.Json.Base
{
    // Every serialized model follows these options. Output is indented, comments in input are
    // skipped, null values are left out on write, and read-only fields and get-only properties are
    // neither written nor read. Property names become snake case lower, so a property named
    // SignalFlowDirection appears as signal_flow_direction. Enums listed under Converters are
    // written as snake case lower strings, so a member named ReadWrite would appear as read_write.
    // Modes and ISupplier.Types are registered below but are missing from that list, so they fall
    // back to the plain string enum handling. TypeInfoPropertyName gives distinct property names
    // where type names clash, such as the two JsonChannelModel types and the several nested Types
    // enums.
    [JsonSourceGenerationOptions(WriteIndented = true,
                                 ReadCommentHandling = JsonCommentHandling.Skip,
                                 IgnoreReadOnlyFields = true, 
                                 IgnoreReadOnlyProperties = true,
                                 DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                                 PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
                                 UseStringEnumConverter = true,
                                 GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization,
                                 Converters = [typeof(SnakeCaseLowerStringEnumConverter<ControlTypes>),
                                               typeof(SnakeCaseLowerStringEnumConverter<ControlOptions>),
                                               typeof(SnakeCaseLowerStringEnumConverter<BindingVariants>),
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
                                               typeof(SnakeCaseLowerStringEnumConverter<Severities>),
                                               typeof(SnakeCaseLowerStringEnumConverter<FunctionBlockAliases>),
                                               typeof(SnakeCaseLowerStringEnumConverter<DefaultModel.Types>),
                                               typeof(SnakeCaseLowerStringEnumConverter<SignalTypes>),
                                               typeof(SnakeCaseLowerStringEnumConverter<SignalFlowDirections>),
                                               typeof(SnakeCaseLowerStringEnumConverter<Applicabilities>)]
        )]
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
    [JsonSerializable(typeof(SignalTypes))]
    [JsonSerializable(typeof(SignalFlowDirections))]
    [JsonSerializable(typeof(Applicabilities))]
    [JsonSerializable(typeof(Modes), TypeInfoPropertyName = "DeviceModelModes")]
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
    [JsonSerializable(typeof(ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [JsonSerializable(typeof(BindingVariants))]
    [JsonSerializable(typeof(Severities), TypeInfoPropertyName = "AlertsSeverities")]
    [JsonSerializable(typeof(SignalTypesCollection))]
    [JsonSerializable(typeof(Value))]
    [JsonSerializable(typeof(DevicesCollection))]

    public partial class SerializationContext : JsonSerializerContext
    {
    }
}
