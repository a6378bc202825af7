/*
 * Defines a System.Text.Json serialization context that supplies compile-time metadata for the
 * model, collection and enum types listed in its attributes, with snake_case_lower names, skipped
 * comments, string enum values, indented output, and omission of read-only members and null
 * values. Beside that metadata the class builds some contracts directly: lazily cached type info
 * for JsonGuiChildrens and JsonGuiModel, made by Create_ methods that first defer to any runtime
 * converter registered in the options. JsonGuiChildrens is described as a list whose fast-path
 * writer sends each element through the JsonGuiModel handler, so the two handlers stay coupled.
 * For block templates, a property initializer and a serialize handler describe the same five
 * properties, and their names, order and null rules must be kept matching manually.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GARRIRIA.Models.Json.Base;

//https://learn.microsoft.com/en-us/dotnet/standard/serialization/system-text-json/source-generation-modes
/// <summary>
/// https://learn.microsoft.com/en-us/dotnet/standard/serialization/system-text-json/font-source-gen?pivots=dotnet-9-0
/// </summary>
[JsonSourceGenerationOptions(
    ReadCommentHandling = JsonCommentHandling.Skip,
    PropertyNamingPolicy = JsonKnownNamingPolicy.SnakeCaseLower,
    UseStringEnumConverter = true,
    Converters = new[]{
        typeof(SnakeCaseLowerStringEnumConverter<Models.Gui.Base.GuiModelBase.ControlTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Gui.Base.GuiModelBase.ControlOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Gui.Base.GuiModelBase.BindingVariants>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Gui.GuiLabelSignalTypeModel.Versions>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.Base.ValueModelBase.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.Base.ValueModelBase.Sizes>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Files.FilePackageModel.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Files.PackageItem.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.Aliases>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.ActionFunctions>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.ActionOptions>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.LogicComparisons>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.LogicBehaviors>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.LogicTags>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.AlertsCollection.Severities>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.FunctionBlockAliases>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.DefaultModel.Types>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.InterfaceModel.SignalTypes>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.InterfaceModel.SignalFlowDirections>),
        typeof(SnakeCaseLowerStringEnumConverter<Models.Factory.InterfaceModel.Applicabilities>),
    },
    //Exclude the computational properties are excluded:
    IgnoreReadOnlyFields = true,
    IgnoreReadOnlyProperties = true,
    WriteIndented = true,
    //Changes the behavior of serialization so null property values are ignored during serialization.
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    GenerationMode = JsonSourceGenerationMode.Metadata | JsonSourceGenerationMode.Serialization
    )]
//https://learn.microsoft.com/en-us/dotnet/standard/serialization/system-text-json/source-generation?pivots=dotnet-9-0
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
//Multiple json for simplified version
[JsonSerializable(typeof(Simplyfied.JsonChannelModel), TypeInfoPropertyName = "JsonChannelSimplyfiedModel")]
[JsonSerializable(typeof(JsonChannelModel))]
[JsonSerializable(typeof(Simplyfied.JsonBlockModel), TypeInfoPropertyName = "JsonBlockSimplyfiedModel")]
[JsonSerializable(typeof(Simplyfied.JsonParameterModel), TypeInfoPropertyName = "JsonParameterSimplyfiedModel")]
[JsonSerializable(typeof(List<string>), TypeInfoPropertyName = "StringCollection")]
[JsonSerializable(typeof(List<JsonParameterModel>), TypeInfoPropertyName = "JsonParametersCollection")]
[JsonSerializable(typeof(ParametersCollection))]
[JsonSerializable(typeof(FilePackageModel))]
//Aliases
[JsonSerializable(typeof(Aliases))]
[JsonSerializable(typeof(FunctionBlockAliases))]
[JsonSerializable(typeof(GuiLabelSignalTypeModel.Versions))]
[JsonSerializable(typeof(InterfaceModel.SignalTypes))]
[JsonSerializable(typeof(InterfaceModel.SignalFlowDirections))]
[JsonSerializable(typeof(InterfaceModel.Applicabilities))]
//JsonStringEnumConverter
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
[JsonSerializable(typeof(Gui.Base.GuiModelBase.ControlTypes), TypeInfoPropertyName = "ControlTypes")]
[JsonSerializable(typeof(Gui.Base.GuiModelBase.BindingVariants))]
[JsonSerializable(typeof(AlertsCollection.Severities), TypeInfoPropertyName = "AlertsSeverities")]
//single object collection templates
[JsonSerializable(typeof(SignalTypesCollection))]
[JsonSerializable(typeof(Value))]
[JsonSerializable(typeof(DevicesCollection))]
public partial class SerializationContext : JsonSerializerContext
{
    /*Gui sample*/
    public JsonTypeInfo<JsonGuiChildrens> JsonGuiChildrens
    {
        // Resolves the metadata once through this.Options and stores it in the backing field, so
        // later reads return the cached instance; the cast requires the resolved info to be typed
        // for JsonGuiChildrens, otherwise an InvalidCastException is thrown.
        get => this._JsonGuiChildrens ?? (this._JsonGuiChildrens = (JsonTypeInfo<JsonGuiChildrens>)this.Options.GetTypeInfo(typeof(JsonGuiChildrens)));
    }

    // Builds the list contract for JsonGuiChildrens from the given options, or adopts the one a
    // runtime converter supplies.
    private JsonTypeInfo<JsonGuiChildrens> Create_JsonGuiChildrens(JsonSerializerOptions options)
    {
        // When the options carry a converter for JsonGuiChildrens, the library returns type info
        // wrapping that converter and the metadata below is skipped; only the resolver stamp
        // further down is still applied.
        if (!JsonSerializerContext.TryGetTypeInfoForRuntimeCustomConverter<JsonGuiChildrens>(options, out JsonTypeInfo<JsonGuiChildrens> info))
        {
            // ObjectCreator makes the empty list that deserialization fills element by element,
            // while SerializeHandler is the fast path used for writing when the options are
            // compatible with this context.
            JsonCollectionInfoValues<JsonGuiChildrens> objectInfo = new JsonCollectionInfoValues<JsonGuiChildrens>()
            {
                ObjectCreator = () => new JsonGuiChildrens(),
                SerializeHandler = new System.Action<System.Text.Json.Utf8JsonWriter, JsonGuiChildrens>(JsonGuiChildrensSerializeHandler)
            };
            // Registers JsonGuiChildrens as a list of JsonGuiModel, so each element is read and
            // written with the JsonGuiModel contract.
            info = JsonMetadataServices.CreateListInfo<JsonGuiChildrens, JsonGuiModel>(options, objectInfo);
            // A null NumberHandling means no per-type override, so the number handling of the
            // options applies.
            info.NumberHandling = new JsonNumberHandling?();
        }
        // Records this context as the originating resolver; it sits after the if so
        // converter-backed info is tagged as well.
        info.OriginatingResolver = (IJsonTypeInfoResolver)this;
        return info;
    }

    private void JsonGuiChildrensSerializeHandler(Utf8JsonWriter writer, JsonGuiChildrens value)
    {
        // A null list is written as JSON null, not as an empty array.
        if (value == null)
        {
            writer.WriteNullValue();
        }
        else
        {
            // Example: a list holding two models writes [ {...}, {...} ], and an empty list writes
            // [].
            writer.WriteStartArray();
            for (int index = 0; index < value.Count; ++index)
            {
                // Elements go straight to the JsonGuiModel fast-path handler in index order, so
                // any change to how a single model is written changes every list of them too.
                this.JsonGuiModelSerializeHandler(writer, value[index]);
            }
            writer.WriteEndArray();
        }
    }

    //JsonGuiModel
    public JsonTypeInfo<JsonGuiModel> JsonGuiModel
    {
        // Same lazy pattern as JsonGuiChildrens: the first read resolves through this.Options and
        // caches the typed info in the backing field.
        get => this._JsonGuiModel ?? (this._JsonGuiModel = (JsonTypeInfo<JsonGuiModel>)this.Options.GetTypeInfo(typeof(JsonGuiModel)));
    }

    private JsonTypeInfo<JsonGuiModel> Create_JsonGuiModel(JsonSerializerOptions options)
    {
        // A runtime converter for JsonGuiModel in the options takes precedence over the object
        // metadata built below.
        if (!JsonSerializerContext.TryGetTypeInfoForRuntimeCustomConverter<JsonGuiModel>(options, out JsonTypeInfo<JsonGuiModel> info))
        {
            // No parameterized constructor or constructor parameter metadata is given, so
            // deserialization creates the object with the parameterless constructor and then sets
            // properties one by one; the property initializer ignores the context it receives and
            // uses the captured options, and the attribute provider reflects the parameterless
            // constructor, public or not, yielding null if none exists.
            JsonObjectInfoValues<JsonGuiModel> objectInfo = new JsonObjectInfoValues<JsonGuiModel>()
            {
                ObjectCreator = () => new JsonGuiModel(),
                ObjectWithParameterizedConstructorCreator = (Func<object[], JsonGuiModel>)null,
                PropertyMetadataInitializer = (Func<JsonSerializerContext, JsonPropertyInfo[]>)(_ => JsonGuiModelPropInit(options)),
                ConstructorParameterMetadataInitializer = (Func<JsonParameterInfoValues[]>)null,
                ConstructorAttributeProviderFactory = (Func<ICustomAttributeProvider>)(() => (ICustomAttributeProvider)typeof(JsonGuiModel).GetConstructor(
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    (Binder)null,
                    Array.Empty<Type>(),
                    (ParameterModifier[])null)),
                SerializeHandler = new Action<Utf8JsonWriter, JsonGuiModel>(this.JsonGuiModelSerializeHandler)
            };
            // Combines the values above into object metadata bound to these options.
            info = JsonMetadataServices.CreateObjectInfo<JsonGuiModel>(options, objectInfo);
            info.NumberHandling = new JsonNumberHandling?();
        }
        info.OriginatingResolver = (IJsonTypeInfoResolver)this;
        return info;
    }

    // Builds five property contracts for the block template, one per array slot, and the slot
    // order is the order the properties take in the contract. Each getter and setter casts the
    // owner to BlockTemplateModel, so the object handed in must be that type or derive from it.
    private static JsonPropertyInfo[] JsonFunctionBlockTemplateModelPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] jsonPropertyInfoArray = new JsonPropertyInfo[5];
        // PropertyName holds the CLR name and JsonPropertyName is null, so the snake_case_lower
        // policy forms the JSON key, turning Alias into alias. The attribute provider looks the
        // property up by that same name and exact type, so renaming or retyping it means updating
        // both strings.
        JsonPropertyInfoValues<FunctionBlockAliases> propertyInfo1 = new JsonPropertyInfoValues<FunctionBlockAliases>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(BlockTemplateModel),
            Converter = (JsonConverter<FunctionBlockAliases>)null,
            Getter = (Func<object, FunctionBlockAliases>)(static obj => ((BlockTemplateModel)obj).Alias),
            Setter = (Action<object, FunctionBlockAliases>)((obj, value) => ((BlockTemplateModel)obj).Alias = value),
            IgnoreCondition = new JsonIgnoreCondition?(),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = new JsonNumberHandling?(),
            PropertyName = "Alias",
            JsonPropertyName = (string)null,
            AttributeProviderFactory = new Func<ICustomAttributeProvider>(
                () => (ICustomAttributeProvider)typeof(BlockTemplateModel).GetProperty(
                    "Alias",
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    (Binder)null,
                    typeof(FunctionBlockAliases),
                    new Type[0],
                    (ParameterModifier[])null))
        };
        // Alias is an enum, a value type, so no nullability flags are set for it.
        jsonPropertyInfoArray[0] = JsonMetadataServices.CreatePropertyInfo<FunctionBlockAliases>(options, propertyInfo1);


        // Actions uses the same layout; being a reference type, it gets the nullability flags set
        // right after creation.
        JsonPropertyInfoValues<ActionsCollection> propertyInfo2 = new JsonPropertyInfoValues<ActionsCollection>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(BlockTemplateModel),
            Converter = (JsonConverter<ActionsCollection>)null,
            Getter = (Func<object, ActionsCollection>)(static obj => ((BlockTemplateModel)obj).Actions),
            Setter = (Action<object, ActionsCollection>)((obj, value) => ((BlockTemplateModel)obj).Actions = value),
            IgnoreCondition = new JsonIgnoreCondition?(),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = new JsonNumberHandling?(),
            PropertyName = "Actions",
            JsonPropertyName = (string)null,
            AttributeProviderFactory = new Func<ICustomAttributeProvider>(()
            => (ICustomAttributeProvider)typeof(BlockTemplateModel).GetProperty(
                "Actions", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                (Binder)null, typeof(ActionsCollection), new Type[0], (ParameterModifier[])null))
        };
        jsonPropertyInfoArray[1] = JsonMetadataServices.CreatePropertyInfo<ActionsCollection>(options, propertyInfo2);
        // Declares Actions non-nullable for both reading and writing; when the options enforce
        // nullable annotations, a JSON null for this property is rejected instead of being stored.
        jsonPropertyInfoArray[1].IsGetNullable = false;
        jsonPropertyInfoArray[1].IsSetNullable = false;


        // Example of the naming policy: ChannelId becomes channel_id, the same key the serialize
        // handler writes.
        JsonPropertyInfoValues<uint> propertyInfo3 = new JsonPropertyInfoValues<uint>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(BlockTemplateModel),
            Converter = (JsonConverter<uint>)null,
            Getter = (Func<object, uint>)(static obj => ((BlockTemplateModel)obj).ChannelId),
            Setter = (Action<object, uint>)((obj, value) => ((BlockTemplateModel)obj).ChannelId = value),
            IgnoreCondition = new JsonIgnoreCondition?(),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = new JsonNumberHandling?(),
            PropertyName = "ChannelId",
            JsonPropertyName = (string)null,
            AttributeProviderFactory = new Func<ICustomAttributeProvider>(()
            => (ICustomAttributeProvider)typeof(BlockTemplateModel).GetProperty(
                "ChannelId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                (Binder)null, typeof(uint), new Type[0], (ParameterModifier[])null))
        };
        jsonPropertyInfoArray[2] = JsonMetadataServices.CreatePropertyInfo<uint>(options, propertyInfo3);


        // Id maps to id under the naming policy; as a uint it can never be null and needs no
        // nullability flags.
        JsonPropertyInfoValues<uint> propertyInfo4 = new JsonPropertyInfoValues<uint>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(BlockTemplateModel),
            Converter = (JsonConverter<uint>)null,
            Getter = (Func<object, uint>)(static obj => ((BlockTemplateModel)obj).Id),
            Setter = (Action<object, uint>)((obj, value) => ((BlockTemplateModel)obj).Id = value),
            IgnoreCondition = new JsonIgnoreCondition?(),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = new JsonNumberHandling?(),
            PropertyName = "Id",
            JsonPropertyName = (string)null,
            AttributeProviderFactory = new Func<ICustomAttributeProvider>(()
            => (ICustomAttributeProvider)typeof(BlockTemplateModel).GetProperty(
                "Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                (Binder)null, typeof(uint), new Type[0], (ParameterModifier[])null))
        };
        jsonPropertyInfoArray[3] = JsonMetadataServices.CreatePropertyInfo<uint>(options, propertyInfo4);


        // Filename maps to filename and, as a string, gets the same non-nullable flags as Actions.
        JsonPropertyInfoValues<string> propertyInfo5 = new JsonPropertyInfoValues<string>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(BlockTemplateModel),
            Converter = (JsonConverter<string>)null,
            Getter = (Func<object, string>)(static obj => ((BlockTemplateModel)obj).Filename),
            Setter = (Action<object, string>)((obj, value) => ((BlockTemplateModel)obj).Filename = value),
            IgnoreCondition = new JsonIgnoreCondition?(),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = new JsonNumberHandling?(),
            PropertyName = "Filename",
            JsonPropertyName = (string)null,
            AttributeProviderFactory = new Func<ICustomAttributeProvider>(()
            => (ICustomAttributeProvider)typeof(BlockTemplateModel).GetProperty(
                "Filename", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                (Binder)null, typeof(string), new Type[0], (ParameterModifier[])null))
        };
        jsonPropertyInfoArray[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, propertyInfo5);
        jsonPropertyInfoArray[4].IsGetNullable = false;
        jsonPropertyInfoArray[4].IsSetNullable = false;

        return jsonPropertyInfoArray;
    }

    // Writes a function block template directly without consulting the property metadata, so its
    // key names, property order and null omission have to match the contract and the options
    // manually.
    private void JsonFunctionBlockTemplateModelSerializeHandler(Utf8JsonWriter writer, JsonFunctionBlockTemplateModel value)
    {
        if (value == null)
        {
            // A null template is written as JSON null.
            writer.WriteNullValue();
        }
        else
        {
            writer.WriteStartObject();

            // Alias is written every time because an enum is never null; its value goes through
            // the context's FunctionBlockAliases type info, so the enum converter configured in
            // the options decides its text.
            writer.WritePropertyName(PropName_alias);
            JsonSerializer.Serialize<FunctionBlockAliases>(writer, value.Alias, (JsonTypeInfo<FunctionBlockAliases>)FunctionBlockAliases);
            // Actions and Filename are read once into locals and written only when non-null,
            // mirroring WhenWritingNull, so a missing key in the output signals a null value.
            ActionsCollection actions = value.Actions;
            if (actions != null)
            {
                writer.WritePropertyName(PropName_actions);
                this.ActionsCollectionSerializeHandler(writer, actions);
            }
            // ChannelId and Id are value types and are written every time, even when zero.
            // Example: ChannelId 3, Id 7, null actions and null filename give {"alias": ...,
            // "channel_id": 3, "id": 7}.
            writer.WriteNumber(PropName_channel_id, value.ChannelId);
            writer.WriteNumber(PropName_id, value.Id);
            string filename = value.Filename;
            if (filename != null)
                writer.WriteString(PropName_filename, filename);

            writer.WriteEndObject();
        }
    }
}
