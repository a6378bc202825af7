/*
 * Supplies System.Text.Json metadata for a few types as one part of a partial serializer context.
 * The primitives bool, byte, double and float use the library's built-in value converters. The two
 * logger interfaces are described as objects with no properties, and SafeWaitHandle as an object
 * with read-only boolean state. Each public property resolves its type's metadata once through
 * Options.GetTypeInfo and caches it in a backing field. Each private Create_ method builds the
 * metadata only when TryGetTypeInfoForRuntimeCustomConverter yields none, then stamps this context
 * as the originating resolver. Object types pair a property initializer, which describes members,
 * with a serialize handler that writes JSON directly.
 */
namespace GARRIRIA.Models.Json.Base;

public partial class SerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds bool metadata. When the custom-converter check returns false, a value info wrapping
    /// the library's BooleanConverter is created instead. On either path OriginatingResolver is set
    /// to this context, so the returned info records which resolver produced it.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The out variable is assigned by the call itself. It is only replaced below when the call
        // returns false.
        if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines type metadata for <see cref="global::System.Byte"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte> Byte
    {
        // The ??= makes this lazy: the first read asks Options for byte metadata and casts it to
        // the typed form, and later reads return the cached instance without another lookup.
        get => _Byte ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte>)Options.GetTypeInfo(typeof(byte));
    }

    /// <summary>
    /// Same two-step pattern as the bool method: take what the custom-converter check supplies,
    /// else wrap the built-in ByteConverter, then mark this context as origin.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte> Create_Byte(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<byte>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<byte> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<byte>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ByteConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines type metadata for <see cref="global::System.Double"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Double
    {
        // Cached on first access through Options.GetTypeInfo. The cast is valid because metadata
        // for typeof(double) is typed JsonTypeInfo<double>.
        get => _Double ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double>)Options.GetTypeInfo(typeof(double));
    }

    /// <summary>
    /// Double values fall back to the library's DoubleConverter when the custom-converter check
    /// returns false.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Create_Double(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<double>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines type metadata for <see cref="global::System.Single"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> Single
    {
        // Lazily resolved and cached float metadata, fetched from Options the first time this
        // property is read.
        get => _Single ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float>)Options.GetTypeInfo(typeof(float));
    }

    /// <summary>
    /// Float values fall back to the library's SingleConverter when the custom-converter check
    /// returns false.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> Create_Single(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<float>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<float> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<float>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.SingleConverter);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Defines type metadata for <see cref="global::Microsoft.Extensions.Logging.ILogger"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger> ILogger
    {
        // Caches the ILogger metadata after the first lookup through Options.
        get => _ILogger ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger>)Options.GetTypeInfo(typeof(global::Microsoft.Extensions.Logging.ILogger));
    }

    /// <summary>
    /// Describes ILogger as an object rather than a value, so it is built with CreateObjectInfo and
    /// an explicit list of members and a write handler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger> Create_ILogger(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Microsoft.Extensions.Logging.ILogger>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger> jsonTypeInfo))
        {
            // No object creator or parameterized constructor is supplied, so this metadata gives
            // the serializer no way to construct an ILogger when reading; it only serves writing.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Microsoft.Extensions.Logging.ILogger>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ILoggerPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = ILoggerSerializeHandler
            };

            // NumberHandling is left null below so the number handling configured on the options
            // applies to this type.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Microsoft.Extensions.Logging.ILogger>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Returns an empty array, so the type is described with zero serializable properties.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ILoggerPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
        return properties;
    }

    /// <summary>
    /// Writes a null logger as the JSON literal null. Any non-null logger becomes an empty object,
    /// e.g. {}, because no members are written between the start and end tokens.
    /// </summary>
    private void ILoggerSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Microsoft.Extensions.Logging.ILogger value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines type metadata for <see cref="global::Microsoft.Extensions.Logging.ILogger{GARRIRIA.Services.Factory.IFactoryService}"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>> ILoggerIFactoryService
    {
        // Lazily resolved and cached metadata for the logger typed on IFactoryService, fetched
        // from Options on first read.
        get => _ILoggerIFactoryService ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>>)Options.GetTypeInfo(typeof(global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>));
    }

    /// <summary>
    /// Mirrors the ILogger method for the closed generic logger type: no creators, no properties,
    /// and a handler that writes null or an empty object.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>> Create_ILoggerIFactoryService(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>>()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ILoggerIFactoryServicePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = null,
                SerializeHandler = ILoggerIFactoryServiceSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Zero-length array: the generic logger exposes no members to JSON.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ILoggerIFactoryServicePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
        return properties;
    }

    /// <summary>
    /// Same output as the plain logger handler: null for a null reference, otherwise {} with
    /// nothing inside.
    /// </summary>
    private void ILoggerIFactoryServiceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Microsoft.Extensions.Logging.ILogger<global::GARRIRIA.Services.Factory.IFactoryService> value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines type metadata for <see cref="global::Microsoft.Win32.SafeHandles.SafeWaitHandle"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Win32.SafeHandles.SafeWaitHandle> SafeWaitHandle
    {
        // Caches SafeWaitHandle metadata after the first Options lookup.
        get => _SafeWaitHandle ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Win32.SafeHandles.SafeWaitHandle>)Options.GetTypeInfo(typeof(global::Microsoft.Win32.SafeHandles.SafeWaitHandle));
    }

    /// <summary>
    /// Unlike the logger types, SafeWaitHandle gets an object creator and a constructor attribute
    /// provider, because the type has a parameterless constructor.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Win32.SafeHandles.SafeWaitHandle> Create_SafeWaitHandle(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Microsoft.Win32.SafeHandles.SafeWaitHandle>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Microsoft.Win32.SafeHandles.SafeWaitHandle> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Microsoft.Win32.SafeHandles.SafeWaitHandle>()
            {
                // ObjectCreator calls the parameterless constructor to make a new instance.
                // ConstructorAttributeProviderFactory finds that same constructor through
                // reflection, searching public and non-public instance constructors with an empty
                // parameter list. It is a delegate, so the reflection lookup runs only when
                // attributes are actually requested.
                ObjectCreator = () => new global::Microsoft.Win32.SafeHandles.SafeWaitHandle(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => SafeWaitHandlePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = () => typeof(global::Microsoft.Win32.SafeHandles.SafeWaitHandle).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = SafeWaitHandleSerializeHandler
            };

            // NumberHandling set to null below defers to the options-level setting.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Microsoft.Win32.SafeHandles.SafeWaitHandle>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Describes three read-only boolean members. Every Setter is null, so none of them can be
    /// assigned when reading JSON.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SafeWaitHandlePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

        // IsInvalid as declared on SafeHandleZeroOrMinusOneIsInvalid. The getter casts the boxed
        // instance to that type before reading the property.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid),
            Converter = null,
            Getter = static obj => ((global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid)obj).IsInvalid,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsInvalid",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid).GetProperty("IsInvalid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
        };

        // Each values record is turned into a property info against the same options, and the info
        // is stored in the slot that matches its position.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info0);

        // IsClosed is declared on SafeHandle and is marked non-virtual. Its getter reads it
        // through a SafeHandle cast.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::System.Runtime.InteropServices.SafeHandle),
            Converter = null,
            Getter = static obj => ((global::System.Runtime.InteropServices.SafeHandle)obj).IsClosed,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsClosed",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(global::System.Runtime.InteropServices.SafeHandle).GetProperty("IsClosed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info1);

        // A second IsInvalid entry, this one tied to SafeHandle as its declaring type, with a
        // virtual getter read through a SafeHandle cast.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::System.Runtime.InteropServices.SafeHandle),
            Converter = null,
            Getter = static obj => ((global::System.Runtime.InteropServices.SafeHandle)obj).IsInvalid,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsInvalid",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(global::System.Runtime.InteropServices.SafeHandle).GetProperty("IsInvalid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
        };

        // The reflection in each AttributeProviderFactory looks the property up by name, with a
        // bool return type and no index parameters, and runs only when the delegate is called.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info2);

        return properties;
    }

    /// <summary>
    /// Writes the handle directly instead of walking the property infos. Two members are written,
    /// both literal names: IsInvalid, read through SafeHandleZeroOrMinusOneIsInvalid, then
    /// IsClosed, read through SafeHandle.
    /// </summary>
    private void SafeWaitHandleSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Microsoft.Win32.SafeHandles.SafeWaitHandle value)
    {
        // A null handle is written as the JSON literal null and nothing else.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Output takes the shape {"IsInvalid":<bool>,"IsClosed":<bool>}, in that order.
        writer.WriteBoolean("IsInvalid", ((global::Microsoft.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid)value).IsInvalid);
        writer.WriteBoolean("IsClosed", ((global::System.Runtime.InteropServices.SafeHandle)value).IsClosed);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Defines type metadata for <see cref="global::GARRIRIA.Models.Broker.BrokerModel"/>.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Broker.BrokerModel> BrokerModel
    {
        // Fetches BrokerModel metadata from Options on the first read, caches it, and returns the
        // cached instance on later reads.
        get => _BrokerModel ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::GARRIRIA.Models.Broker.BrokerModel>)Options.GetTypeInfo(typeof(global::GARRIRIA.Models.Broker.BrokerModel));
    }
}
