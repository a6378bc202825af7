/*
 * Provides System.Text.Json type metadata and direct write paths for logic models, lists of them,
 * logic tags, parameter action controllers and parameter models. Each public type-info property
 * resolves its entry once through Options.GetTypeInfo and caches it in a private field. Each
 * Create_ method builds the entry, but only when the options hold no custom converter for that
 * type. The serialize handlers write JSON straight to a Utf8JsonWriter using pre-encoded property
 * names, and they pass nested enum and value members to the matching type-info properties so those
 * members go through their own converters.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006, SYSLIB1222

namespace GARRIRIA.Models.Json.Base
{
    // These options apply to every type the context describes. Property names become lower snake
    // case, so AddressIsVirtual is written as address_is_virtual, which matches the PropName_
    // constants below. Comments in input JSON are skipped when reading, and read-only fields and
    // properties are ignored. Output is indented, and properties whose value is null are left out
    // when written through metadata. Each listed enum gets a snake-case string converter. Metadata
    // and Serialization are combined, so each type has both contract metadata for reading and a
    // direct write handler.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(ReadCommentHandling = global::System.Text.Json.JsonCommentHandling.Skip, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.SnakeCaseLower, UseStringEnumConverter = true, Converters = new global::System.Type[] { typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlOptions>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Gui.Base.GuiModelBase.BindingVariants>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.Base.ValueModelBase.Types>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.Base.ValueModelBase.Sizes>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Files.FilePackageModel.Types>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Files.PackageItem.Types>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.Aliases>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.ActionFunctions>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.ActionOptions>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.LogicComparisons>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.LogicBehaviors>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.LogicTags>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.AlertsCollection.Severities>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.FunctionBlockAliases>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.DefaultModel.Types>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.InterfaceModel.SignalTypes>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.InterfaceModel.SignalFlowDirections>), typeof(SnakeCaseLowerStringEnumConverter<global::GARRIRIA.Models.Factory.InterfaceModel.Applicabilities>) }, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, WriteIndented = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata | global::System.Text.Json.Serialization.JsonSourceGenerationMode.Serialization)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonDeviceLibraryCollection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonApplicationModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonDeviceBlockModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonDeviceAlertModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonConfigurationBlockModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonStatisticBlockModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonCalibrationBlockModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonFunctionBlockModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Simplyfied.JsonChannelsCollection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonJalnenexUpdateInformation))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Base.JsonChannelModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Json.Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<string>), TypeInfoPropertyName = "StringCollection")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::GARRIRIA.Models.Json.Base.JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.ParametersCollection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Files.FilePackageModel))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.Aliases))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.FunctionBlockAliases))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Gui.GuiLabelSignalTypeModel.Versions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.InterfaceModel.SignalTypes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.InterfaceModel.SignalFlowDirections))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.InterfaceModel.Applicabilities))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.DeviceModel.Modes), TypeInfoPropertyName = "DeviceModelModes")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Supplier.ISupplier.Types), TypeInfoPropertyName = "SupplierTypes")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Files.FilePackageModel.Types), TypeInfoPropertyName = "FilePackageTypes")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Files.PackageItem), TypeInfoPropertyName = "FilePackageItem")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Files.PackageItem.Types), TypeInfoPropertyName = "FilePackageItemTypes")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.LogicComparisons))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.LogicBehaviors))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.LogicTags))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.ActionFunctions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.ActionOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase.Types), TypeInfoPropertyName = "ValueModelBaseTypes")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.Base.ValueModelBase.Sizes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.DefaultModel.Types), TypeInfoPropertyName = "DefaultModelTypes")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Gui.Base.GuiModelBase.BindingVariants))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.SignalTypesCollection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.Value))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::GARRIRIA.Models.Factory.DevicesCollection))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.26613")]
    public partial class SerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Holds the LogicsCollection type info once the LogicsCollection getter has fetched it, so
        // later calls skip the lookup in the options.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicsCollection> _LogicsCollection;
        // Holds the LogicTags type info after its first lookup. The LogicTags property reads and
        // fills this field, and LogicModelSerializeHandler uses that property to write each tag.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicTags> _LogicTags;
        // Holds the ParameterActionsController type info after the first read of its property.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterActionsController> _ParameterActionsController;
        // Holds the ParameterModel type info after the first read of its property.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterModel> _ParameterModel;
        // Holds the channel_id key already escaped as UTF-8, so the writer copies the bytes
        // instead of encoding the name on every call. The spelling must match the snake-case name
        // that the naming policy gives ChannelId, or direct writes and metadata reads would
        // disagree on the key.
        private static readonly global::System.Text.Json.JsonEncodedText PropName_channel_id = global::System.Text.Json.JsonEncodedText.Encode(@"channel_id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_function_block_alias = global::System.Text.Json.JsonEncodedText.Encode(@"function_block_alias");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_function_block_id = global::System.Text.Json.JsonEncodedText.Encode(@"function_block_id");
        // The keys for alias, id and index are shared by every object that
        // LogicModelSerializeHandler writes, so renaming one of them changes the key in every
        // logic entry.
        private static readonly global::System.Text.Json.JsonEncodedText PropName_alias = global::System.Text.Json.JsonEncodedText.Encode(@"alias");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode(@"id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_index = global::System.Text.Json.JsonEncodedText.Encode(@"index");
        // The value key names the nested Value object inside each logic entry.
        private static readonly global::System.Text.Json.JsonEncodedText PropName_value = global::System.Text.Json.JsonEncodedText.Encode(@"value");
        // The keys from address_is_virtual through tag follow the order in which
        // LogicModelSerializeHandler writes them.
        private static readonly global::System.Text.Json.JsonEncodedText PropName_address_is_virtual = global::System.Text.Json.JsonEncodedText.Encode(@"address_is_virtual");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_comparison = global::System.Text.Json.JsonEncodedText.Encode(@"comparison");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_behave = global::System.Text.Json.JsonEncodedText.Encode(@"behave");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_tag = global::System.Text.Json.JsonEncodedText.Encode(@"tag");
    
        // Each of these type infos is passed to JsonSerializer.Serialize for one nested member of
        // a logic entry. The enum ones decide whether a member is written as a string and how it
        // is spelled. The Value one controls how the nested value object is laid out.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ActionsCollection> ActionsCollection { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.AddressModel> AddressModel { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.Aliases> Aliases { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.DefaultsCollection> DefaultsCollection { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.FunctionBlockAliases> FunctionBlockAliases { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicBehaviors> LogicBehaviors { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicComparisons> LogicComparisons { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicModel> LogicModel { get; }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.Value> Value { get; }
    
        // Writes one logic entry as a JSON object with eleven keys in a fixed order:
        // address_is_virtual, comparison, behave, value, tag, channel_id, function_block_alias,
        // function_block_id, alias, id, index. Booleans and numbers are written directly. Enum and
        // Value members are handed to JsonSerializer with their own type info, so their converters
        // decide the text. Reordering these calls reorders the keys in the output.
        private void LogicModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Factory.LogicModel value)
        {
            // A null model becomes a JSON null literal, so a null entry inside a LogicsCollection
            // shows up as null in the array rather than being skipped.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            // Starts the object. Every write below lands inside it until the matching
            // WriteEndObject.
            writer.WriteStartObject();
            // The flag is written as a literal true or false, with no converter lookup.
            writer.WriteBoolean(PropName_address_is_virtual, value.AddressIsVirtual);
            writer.WritePropertyName(PropName_comparison);
            // WritePropertyName only emits the key, so the next Serialize call must write exactly
            // one value. Going through the LogicComparisons type info lets the enum converter in
            // the options produce the string.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Comparison, LogicComparisons);
            writer.WritePropertyName(PropName_behave);
            // The behave member is written with the LogicBehaviors type info, so it follows that
            // enum's converter.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Behave, LogicBehaviors);
            writer.WritePropertyName(PropName_value);
            // The nested Value is written through its own type info as a complete JSON value,
            // usually an object, under the value key.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Value, Value);
            writer.WritePropertyName(PropName_tag);
            // The tag goes through the LogicTags property, which fills the _LogicTags cache on
            // first use.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Tag, LogicTags);
            // The channel id is written as a bare JSON number through the WriteNumber overload
            // that matches the type of ChannelId.
            writer.WriteNumber(PropName_channel_id, value.ChannelId);
            writer.WritePropertyName(PropName_function_block_alias);
            // The function block alias is a FunctionBlockAliases enum and is written through that
            // type's converter.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.FunctionBlockAlias, FunctionBlockAliases);
            // The numeric identifiers below are written as plain numbers and are not passed
            // through a converter.
            writer.WriteNumber(PropName_function_block_id, value.FunctionBlockId);
            writer.WritePropertyName(PropName_alias);
            // The alias is written through the Aliases type info, so its spelling follows the
            // converter registered for that enum.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Alias, Aliases);
            writer.WriteNumber(PropName_id, value.Id);
            writer.WriteNumber(PropName_index, value.Index);
            // Closes the object opened above. Without it the writer would still be inside this
            // entry when the next array element or key arrives.
            writer.WriteEndObject();
        }
    
        // Resolves the LogicsCollection type info from Options the first time it is read and
        // stores it with ??=. Every later read returns the stored instance until the field is
        // reset. The cast is needed because GetTypeInfo returns the non-generic JsonTypeInfo.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicsCollection> LogicsCollection
        {
            get => _LogicsCollection ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicsCollection>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Factory.LogicsCollection));
        }
    
        // Builds the contract for LogicsCollection. If the options already hold a custom converter
        // for the type, that converter's type info is used as is. Otherwise a list contract is
        // made with a parameterless creator for reading and LogicsCollectionSerializeHandler for
        // writing.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicsCollection> Create_LogicsCollection(global::System.Text.Json.JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter succeeds only when the options supply a
            // converter for this type, and in that case the list setup below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Factory.LogicsCollection>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicsCollection> jsonTypeInfo))
            {
                // ObjectCreator gives deserialization an empty list to add elements to.
                // SerializeHandler gives the fast write path.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::GARRIRIA.Models.Factory.LogicsCollection> objectInfo = new()
                {
                    ObjectCreator = () => new global::GARRIRIA.Models.Factory.LogicsCollection(),
                    SerializeHandler = LogicsCollectionSerializeHandler
                };
    
                // CreateListInfo marks LogicModel as the element type, so reading resolves each
                // array element through LogicModel metadata from the same options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::GARRIRIA.Models.Factory.LogicsCollection, global::GARRIRIA.Models.Factory.LogicModel>(options, objectInfo);
                // A null NumberHandling leaves this list with no override of its own, so the
                // options-wide number handling applies.
                jsonTypeInfo.NumberHandling = null;
            }
    
            // Records this context as the resolver that produced the type info, on both the
            // converter path and the list path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
        // Writes a LogicsCollection as a JSON array, indexing elements from 0 to Count - 1. For
        // example, Count 2 writes [ {entry0}, {entry1} ], and Count 0 writes an empty array []. A
        // null list writes null instead of an array.
        private void LogicsCollectionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Factory.LogicsCollection value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
    
            // The array must be opened before any element is written, because each element handler
            // writes a complete value.
            writer.WriteStartArray();
    
            for (int i = 0; i < value.Count; i++)
            {
                // Calls LogicModelSerializeHandler directly instead of going through the
                // LogicModel type info, so each element gets the fixed eleven-key layout described
                // above.
                LogicModelSerializeHandler(writer, value[i]);
            }
    
            writer.WriteEndArray();
        }
    
        // Caches the LogicTags type info from Options on first read, in the same way as the
        // LogicsCollection getter.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicTags> LogicTags
        {
            get => _LogicTags ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicTags>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Factory.LogicTags));
        }
        // Builds the value contract for the LogicTags enum. A converter for LogicTags already held
        // by the options wins over the one created here. That includes the snake-case converter
        // listed in the context attribute.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicTags> Create_LogicTags(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Factory.LogicTags>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.LogicTags> jsonTypeInfo))
            {
                // This branch runs only when the options hold no converter for LogicTags. Here
                // JsonStringEnumConverter has no naming policy, so tags are written by their
                // declared member names rather than in snake case. ExpandConverter receives the
                // type, the converter and the options before CreateValueInfo wraps the result.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::GARRIRIA.Models.Factory.LogicTags), new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::GARRIRIA.Models.Factory.LogicTags>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::GARRIRIA.Models.Factory.LogicTags>(options, converter);
            }
    
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
        // Caches the ParameterActionsController type info from Options on first read.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterActionsController> ParameterActionsController
        {
            get => _ParameterActionsController ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterActionsController>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Factory.ParameterActionsController));
        }
    
        // Builds the object contract for ParameterActionsController. There is no parameterless
        // creator, so deserialization must call the two-argument constructor with the values at
        // args[0] and args[1]. The constructor parameter metadata fixes those positions.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterActionsController> Create_ParameterActionsController(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Factory.ParameterActionsController>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterActionsController> jsonTypeInfo))
            {
                // ConstructorAttributeProviderFactory finds the same (ActionsCollection,
                // ParameterModel) constructor by reflection, including non-public ones, so
                // attributes on its parameters can be read. Its parameter type list must stay in
                // step with the creator lambda.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GARRIRIA.Models.Factory.ParameterActionsController> objectInfo = new()
                {
                    ObjectWithParameterizedConstructorCreator = static args => new global::GARRIRIA.Models.Factory.ParameterActionsController((global::GARRIRIA.Models.Factory.ActionsCollection)args[0], (global::GARRIRIA.Models.Factory.ParameterModel)args[1]),
                    PropertyMetadataInitializer = _ => ParameterActionsControllerPropInit(options),
                    ConstructorParameterMetadataInitializer = ParameterActionsControllerCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.ParameterActionsController).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::GARRIRIA.Models.Factory.ActionsCollection), typeof(global::GARRIRIA.Models.Factory.ParameterModel), }, null),
                    SerializeHandler = ParameterActionsControllerSerializeHandler
                };
    
                // CreateObjectInfo combines the creator, the empty property list and the
                // constructor parameter list into the contract.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Factory.ParameterActionsController>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    
        // Returns no property metadata, so the contract has no members to read or write by name.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ParameterActionsControllerPropInit(global::System.Text.Json.JsonSerializerOptions _)
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[]
            {
            };
        }
    
        // Writes a ParameterActionsController as an empty object {}, or as null when the instance
        // is null. No actions or parent data reach the output.
        private void ParameterActionsControllerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::GARRIRIA.Models.Factory.ParameterActionsController value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            // Opening and then closing the object with nothing in between is what produces {} for
            // any instance that is not null.
            writer.WriteStartObject();
    
            writer.WriteEndObject();
        }
    
        // Describes the two constructor arguments in positional order. Position 0 is actions, an
        // ActionsCollection, and position 1 is parent, a ParameterModel. Neither has a default
        // value or is marked nullable. These positions are the indexes the creator lambda reads
        // from args, so reordering either list without the other would pass the wrong object to
        // the constructor.
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ParameterActionsControllerCtorParamInit()
        {
            return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new()
                {
                    // With HasDefaultValue false, a missing actions value gives the constructor no
                    // fallback argument.
                    Name = "actions",
                    ParameterType = typeof(global::GARRIRIA.Models.Factory.ActionsCollection),
                    Position = 0,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
                new()
                {
                    Name = "parent",
                    ParameterType = typeof(global::GARRIRIA.Models.Factory.ParameterModel),
                    Position = 1,
                    HasDefaultValue = false,
                    DefaultValue = null,
                    IsNullable = false,
                },
            };
        }
    
        // Caches the ParameterModel type info from Options on first read.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterModel> ParameterModel
        {
            get => _ParameterModel ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Factory.ParameterModel));
        }
    
        // Builds the object contract for ParameterModel. The constructor takes only an
        // AddressModel at args[0]. args[1] is not a constructor argument: its value is assigned to
        // Defaults in an object initializer after construction. The attribute provider therefore
        // looks up the single-parameter constructor.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterModel> Create_ParameterModel(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::GARRIRIA.Models.Factory.ParameterModel>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Factory.ParameterModel> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::GARRIRIA.Models.Factory.ParameterModel> objectInfo = new()
                {
                    ObjectWithParameterizedConstructorCreator = static args => new global::GARRIRIA.Models.Factory.ParameterModel((global::GARRIRIA.Models.Factory.AddressModel)args[0]) {Defaults = (global::GARRIRIA.Models.Factory.DefaultsCollection)args[1]},
                    PropertyMetadataInitializer = _ => ParameterModelPropInit(options),
                    ConstructorParameterMetadataInitializer = ParameterModelCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::GARRIRIA.Models.Factory.ParameterModel).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, new global::System.Type[]{typeof(global::GARRIRIA.Models.Factory.AddressModel), }, null),
                    SerializeHandler = ParameterModelSerializeHandler
                };
    
                // The contract combines this creator with property metadata from
                // ParameterModelPropInit and constructor parameter metadata from
                // ParameterModelCtorParamInit. Writing goes through
                // ParameterModelSerializeHandler.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::GARRIRIA.Models.Factory.ParameterModel>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
    
            // As in the other Create_ methods, this context is recorded as the resolver on either
            // path before the type info is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
