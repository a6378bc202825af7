/*
 * Supplies System.Text.Json contract metadata for the alert model, its severity enum, the Aliases
 * enum and the allocated-interface model, as part of the partial serialization context. Each
 * Create_ method first asks whether the options carry a runtime converter for the type and builds
 * its own metadata only when none is found. Enum types get a string enum converter, and object
 * types get a parameterless creator, per-property getters and setters, and a fast-path serialize
 * handler. The public properties resolve metadata through Options on first access and cache it in
 * a backing field, and every Create_ result is stamped with this context as its originating
 * resolver.
 */
#region Using Directives

using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

using GARRIRIA.Models.App;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Supplier;

#endregion Using Directives

namespace GARRIRIA.Models.Json.Base;

/// <summary>
///   Json related types for serialization or deserialization.
/// </summary>
/// <remarks>
///   Register Json Related Types in this class peek one of the attributes to select runtime or compile time binding.
///   <br />
///   <c> <see cref="JsonSerializableAttribute"/></c> is used for compile time binding. This type is added my the source generator at source
///   generation, compile time.
///   <br />
///   <c><see cref="UseStringEnumConverterAttribute">UseStringEnumConverter</see> = <see langword="true"/></c> is set for enums to respect NamingPolicy <see cref="JsonKnownNamingPolicy.SnakeCaseLower">SnakeCaseLower</see>. This will be done at
///   compile time and will be inserted into the generated partial serialization class. When using the partial serialization class do not make
///   changes to the <c><see cref="JsonSourceGenerationOptionsAttribute">JsonSourceGenerationOptions</see></c> because the json options and the serialization logic are bound together at compile time.
///   <br />
/// </remarks>
public partial class SerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
{
  private JsonTypeInfo<AlertsCollection.Severities> Create_AlertsSeverities(JsonSerializerOptions options)
  {
    // When the options supply a runtime converter for Severities, that metadata is used and the
    // string enum converter below is never built.
    if (!TryGetTypeInfoForRuntimeCustomConverter<AlertsCollection.Severities>(options, out JsonTypeInfo<AlertsCollection.Severities> jsonTypeInfo))
    {
      // The string enum converter is adapted to the options, so severities are read and written as
      // names rather than numbers; CreateValueInfo then treats the enum as one JSON value with no
      // properties.
      var converter = ExpandConverter(typeof(AlertsCollection.Severities), new JsonStringEnumConverter<AlertsCollection.Severities>(), options, true);
      jsonTypeInfo = JsonMetadataServices.CreateValueInfo<AlertsCollection.Severities>(options, converter);
    }

    // Setting this on both paths records this context as the resolver that produced the metadata,
    // even when a runtime converter was picked.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public JsonTypeInfo<AlertsModel> AlertsModel
  {
    // Goes through Options instead of calling Create_AlertsModel directly, so the options'
    // resolver and caching apply; the result is kept in the backing field so later reads skip the
    // lookup.
    get => _AlertsModel ?? (_AlertsModel = (JsonTypeInfo<GARRIRIA.Models.Factory.AlertsModel>)Options.GetTypeInfo(typeof(GARRIRIA.Models.Factory.AlertsModel)));
  }

  private JsonTypeInfo<AlertsModel> Create_AlertsModel(JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<AlertsModel>(options, out JsonTypeInfo<AlertsModel> jsonTypeInfo))
    {
      // Describes the model with a parameterless creator for reading, no parameterized
      // constructor, properties built lazily by AlertsModelPropInit with the options captured
      // here, and AlertsModelSerializeHandler as the fast writing path.
      var objectInfo = new JsonObjectInfoValues<AlertsModel>
      {
        ObjectCreator = static () => new AlertsModel(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => AlertsModelPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = static () => typeof(AlertsModel).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<Type>(), null),
        SerializeHandler = AlertsModelSerializeHandler
      };

      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<AlertsModel>(options, objectInfo);
      // A null value leaves numbers such as BitPosition to the options' own number handling
      // instead of a per-type override.
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Builds the three property descriptors in a fixed order: BitPosition, NameResourceId, Severity.
  /// Converter stays null in each, so every property uses the metadata for its own type taken from
  /// the options.
  /// </summary>
  private static JsonPropertyInfo[] AlertsModelPropInit(JsonSerializerOptions options)
  {
    var properties = new JsonPropertyInfo[3];

    // The setters use Unsafe.Unbox, which requires AlertsModel to be a value type; it returns a
    // reference into the boxed instance, so an assignment lands on the object being deserialized
    // rather than on a copy.
    var info0 = new JsonPropertyInfoValues<uint>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(GARRIRIA.Models.Factory.AlertsModel),
      Converter = null,
      Getter = static obj => ((GARRIRIA.Models.Factory.AlertsModel)obj).BitPosition,
      Setter = static (obj, value) => System.Runtime.CompilerServices.Unsafe.Unbox<GARRIRIA.Models.Factory.AlertsModel>(obj).BitPosition = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "BitPosition",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(AlertsModel).GetProperty("BitPosition", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(uint), Type.EmptyTypes, null)
    };

    properties[0] = JsonMetadataServices.CreatePropertyInfo<uint>(options, info0);

    var info1 = new JsonPropertyInfoValues<string>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(AlertsModel),
      Converter = null,
      Getter = static obj => ((GARRIRIA.Models.Factory.AlertsModel)obj).NameResourceId,
      Setter = static (obj, value) => System.Runtime.CompilerServices.Unsafe.Unbox<GARRIRIA.Models.Factory.AlertsModel>(obj).NameResourceId = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "NameResourceId",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(AlertsModel).GetProperty("NameResourceId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Type.EmptyTypes, null)
    };

    properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
    // Marking get and set as non-nullable means that, when the options respect nullable
    // annotations, a null NameResourceId is rejected on write and a JSON null is rejected on read.
    properties[1].IsGetNullable = false;
    properties[1].IsSetNullable = false;

    var info2 = new JsonPropertyInfoValues<AlertsCollection.Severities>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(AlertsModel),
      Converter = null,
      Getter = static obj => ((GARRIRIA.Models.Factory.AlertsModel)obj).Severity,
      Setter = static (obj, value) => System.Runtime.CompilerServices.Unsafe.Unbox<GARRIRIA.Models.Factory.AlertsModel>(obj).Severity = value,
      IgnoreCondition = null,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "Severity",
      JsonPropertyName = null,
      AttributeProviderFactory = static () => typeof(AlertsModel).GetProperty("Severity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(AlertsCollection.Severities), Type.EmptyTypes, null)
    };

    properties[2] = JsonMetadataServices.CreatePropertyInfo<AlertsCollection.Severities>(options, info2);

    return properties;
  }

  /// <summary>
  /// The fast writing path skips the property descriptors above. The names it writes come from the
  /// pre-encoded PropName_ fields, not from the PropertyName strings in the descriptors.
  /// </summary>
  private void AlertsModelSerializeHandler(Utf8JsonWriter writer, AlertsModel value)
  {
    writer.WriteStartObject();

    // BitPosition is written as a plain JSON number.
    writer.WriteNumber(PropName_bit_position, ((GARRIRIA.Models.Factory.AlertsModel)value).BitPosition);

    string valueNameResourceId = ((GARRIRIA.Models.Factory.AlertsModel)value).NameResourceId;
    // A null NameResourceId is left out entirely, so the object then holds two properties instead
    // of a null entry.
    if (valueNameResourceId != null)
    {
      writer.WriteString(PropName_name_resource_id, valueNameResourceId);
    }

    writer.WritePropertyName(PropName_severity);
    // Severity goes through the AlertsSeverities metadata, so it gets the same string enum
    // conversion as normal serialization; the name is written first because Serialize emits only
    // the value.
    JsonSerializer.Serialize(writer, ((GARRIRIA.Models.Factory.AlertsModel)value).Severity, AlertsSeverities);

    writer.WriteEndObject();
  }

  /// <summary>
  /// Defines the <see cref="JsonTypeInfo"/> for <see cref="Aliases"/>.
  /// </summary>
  public JsonTypeInfo<Aliases> Aliases
  {
    // This follows the same lazy pattern: it is resolved through Options once and then served from
    // the backing field.
    get => _Aliases ?? (_Aliases = (JsonTypeInfo<Aliases>)Options.GetTypeInfo(typeof(Aliases)));
  }

  private JsonTypeInfo<Aliases> Create_Aliases(JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<Aliases>(options, out JsonTypeInfo<Aliases> jsonTypeInfo))
    {
      // Aliases is an enum, so like Severities it becomes a single string value through a string
      // enum converter unless a runtime converter was found above.
      var converter = ExpandConverter(typeof(Aliases), new JsonStringEnumConverter<Aliases>(), options, true);
      jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Aliases>(options, converter);
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public JsonTypeInfo<AllocatedInterfaceModel> AllocatedInterfaceModel
  {
    get => _AllocatedInterfaceModel ?? (_AllocatedInterfaceModel = (JsonTypeInfo<GARRIRIA.Models.Factory.AllocatedInterfaceModel>)Options.GetTypeInfo(typeof(GARRIRIA.Models.Factory.AllocatedInterfaceModel)));
  }

  private JsonTypeInfo<AllocatedInterfaceModel> Create_AllocatedInterfaceModel(JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<AllocatedInterfaceModel>(options, out JsonTypeInfo<AllocatedInterfaceModel> jsonTypeInfo))
    {
      // This has the same shape as AlertsModel: a parameterless constructor only, lazy property
      // setup from AllocatedInterfaceModelPropInit, and a fast-path handler for writing.
      var objectInfo = new JsonObjectInfoValues<AllocatedInterfaceModel>
      {
        ObjectCreator = static () => new AllocatedInterfaceModel(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => AllocatedInterfaceModelPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = static () => typeof(AllocatedInterfaceModel).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<Type>(), null),
        SerializeHandler = AllocatedInterfaceModelSerializeHandler
      };

      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<AllocatedInterfaceModel>(options, objectInfo);
      // As with AlertsModel, number handling is left to the options, and the originating resolver
      // is set below on both paths.
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
}
