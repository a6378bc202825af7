using GARRIRIA.Models;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using System.Text.Json;
using System.Text.Json.Serialization;
using static GARRIRIA.Models.Factory.AlertsCollection;
using static GARRIRIA.Models.Gui.Base.GuiModelBase;

namespace GARRIRIA.Models.Json.Base
{
    /*
     * To correctly serialize and deserialize objects to and from JSON, the STJ serializer needs information about the
     * properties and fields on those objects that should be serialized. The serializer can get this information either through
     * reflection, or through using source generation.
     *
     * Reflection-based serialization makes a best-effort to serialize all public properties. If you do not want a property to
     * be serialized, you must attach the JsonIgnoreAttribute. For more information, see Using Attributes to Customize
     * Serialization. With source generation, only the properties and fields you specify in a JsonSerializerContext are included
     * in serialization. You specify which types to serialize by adding JsonSerializableAttribute attributes on a partial class
     * that inherits from JsonSerializerContext.
     *
     * Source generation has the following performance benefits:
     *   *  Startup performance. STJ reflection-based serialization uses runtime reflection to generate a serialization contract
     *      based on the shape of the type. Reflection is also used by some System.Text.Json attributes to configure the contract.
     *      This is an expensive process because it uses APIs in the .NET base class libraries that are optimized for flexibility,
     *      not performance.
     *      
     *      By contrast, source generation obtains information at compile time and translates all the reflection operations to
     *      direct member access, object instantiation, and method invocation. It also uses attributes during compilation, so the
     *      reflection methods that interrogate the attributes aren't used.
     *      
     *   *  Run-time performance. Source generation converts reflection operations to direct member access, object instantiation,
     *      and method invocations. This yields better performance than the reflection-based counterpart.
     *      
     *   *  Size on disk. Reflection-optimized APIs in the .NET base class libraries can be complex to automatically compile to
     *      machine code, so all .NET apps include a reflection runtime that can generate and compile code at run time for these
     *      APIs. By contrast, source generator output uses only simple operations that have direct low-level source-code or
     *      machine-language representations.
     *      
     *   *  Memory use. STJ caches serialization contracts as they are encountered at run-time, which leads to an increasing memory
     *     footprint as more code paths are executed. This behavior can have negative performance implications for memory
     *     constrained environments. Because source generation produces contracts at compile time, its memory pressure is
     *     constant and more predictable. However, source generation usage may still result in more long-term memory usage,
     *     which needs to be tested in an appropriate environment.
     */

    [JsonSourceGenerationOptions(
        ReadCommentHandling        = JsonCommentHandling.Skip,                   // You can have comments in a json file and plan on skipping over them (am I /* a sign */).
        PropertyNamingPolicy       = JsonKnownNamingPolicy.SnakeCaseLower,       // A very popular naming scheme used in pythonc code snake case and all lowercase
        UseStringEnumConverter     = true,                                       // Use the explicit string conversion vs ordinal.
        Converters                 = [   typeof(SnakeCaseLowerStringEnumConverter<ControlTypes>),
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
                                         typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalTypes>),
                                         typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.SignalFlowDirections>),
                                         typeof(SnakeCaseLowerStringEnumConverter<InterfaceModel.Applicabilities>) ],
        IgnoreReadOnlyFields       = true,                                       // As you would expect.
        IgnoreReadOnlyProperties   = true,                                       // As you would expect.
        WriteIndented              = true,                                       // Newlines and spaces.
        DefaultIgnoreCondition     = JsonIgnoreCondition.WhenWritingNull,
        GenerationMode             = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization
    )]
#region Responsible for
    #region Simplyfied
    [JsonSerializable(typeof(JsonDeviceLibraryCollection))]
    #endregion
    #region Sidecar
    // Belrofen
    [JsonSerializable(typeof(JsonApplicationModel))]    
    [JsonSerializable(typeof(JsonDeviceBlockModel))]
    [JsonSerializable(typeof(JsonDeviceAlertModel))]
    [JsonSerializable(typeof(JsonConfigurationBlockModel))]
    [JsonSerializable(typeof(JsonStatisticBlockModel))]
    [JsonSerializable(typeof(JsonCalibrationBlockModel))]
    [JsonSerializable(typeof(JsonFunctionBlockModel))]
    // Platform definition
    [JsonSerializable(typeof(JsonChannelsCollection))]
    #endregion
    #region Supplier / Manufacturer / Producer
    // Update information
    [JsonSerializable(typeof(JsonJalnenexUpdateInformation))]
    #endregion
    #region Channels / Blocks / Parameters
    // Channels, Blocks, Parameters
    [JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
    [JsonSerializable(typeof(JsonChannelModel))]
    [JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
    [JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
    [JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]
    [JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]
    [JsonSerializable(typeof(ParametersCollection))]
    #endregion
    #region Miscellaneous
    // What is in a .jalnenex file
    [JsonSerializable(typeof(FilePackageModel))]
    [JsonSerializable(typeof(Aliases))]
    [JsonSerializable(typeof(FunctionBlockAliases))]
    [JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]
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
    [JsonSerializable(typeof(ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [JsonSerializable(typeof(BindingVariants))]
    [JsonSerializable(typeof(Severities), TypeInfoPropertyName = "AlertsSeverities")]
    [JsonSerializable(typeof(SignalTypesCollection))]
    [JsonSerializable(typeof(Value))]
    [JsonSerializable(typeof(DevicesCollection))]
    #endregion
#endregion
    public partial class SerializationContext : JsonSerializerContext
    {
    }
}
