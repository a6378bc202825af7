/*
 * Supplies hand-built System.Text.Json metadata for SupplierModel and IFactoryService inside the
 * SerializationContext, alongside the metadata declared in other parts of the class. Each Create_
 * method first defers to any converter registered on the options at runtime. Otherwise it builds
 * object metadata whose property list is produced lazily by a PropInit method and whose fast-path
 * writer is a SerializeHandler method. The SupplierModel writer hands nested objects to further
 * handlers and names its JSON keys through PropName_ fields, so the handlers and those fields must
 * agree on names.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Supplier;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace GARRIRIA.Models.Json.Base;

public partial class SerializationContext : JsonSerializerContext
{
	//
	// These are all the classes that need some manual serializaion
	//

	private JsonTypeInfo<SupplierModel> Create_SupplierModel(JsonSerializerOptions options)
	{
		// When the options already carry a runtime converter for SupplierModel, that converter's
		// metadata is used as is and nothing below is built.
		if (!TryGetTypeInfoForRuntimeCustomConverter<SupplierModel>(options, out JsonTypeInfo<SupplierModel> jsonTypeInfo))
		{
			// No creator or constructor initializer is given, so this metadata describes how to
			// read and write the properties but offers no way to instantiate a SupplierModel.
			JsonObjectInfoValues<SupplierModel> objectInfo = new JsonObjectInfoValues<SupplierModel>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = (JsonSerializerContext _) => SupplierModelPropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = SupplierModelSerializeHandler
			};

			// The property initializer is a lambda, so SupplierModelPropInit runs only when the
			// properties are first requested, not here.
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SupplierModel>(options, objectInfo);
			// Null leaves number handling to whatever the options specify.
			jsonTypeInfo.NumberHandling = null;
		}

		// Set on both branches, so metadata taken from a runtime converter is tied to this context
		// just as the metadata built here is.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Builds the seven property descriptors for SupplierModel, one per array slot in the order 0
	/// to 6. A getter is provided for each one, so every property can be read for serialization.
	/// </summary>
	private static JsonPropertyInfo[] SupplierModelPropInit(JsonSerializerOptions options)
	{
		// The array length must match the seven slots filled below; adding a property means
		// raising this count and using the next index.
		JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

		JsonPropertyInfoValues<Services.Settings.ISettingsService> prop1 = new JsonPropertyInfoValues<Services.Settings.ISettingsService>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(SupplierModel),
			Converter = null,
			Getter = static obj => ((SupplierModel)obj).SettingsService,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SettingsService",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(SupplierModel).GetProperty("SettingsService", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Services.Settings.ISettingsService), Array.Empty<Type>(), null),
		};
		// Properties created with Setter null have no setter in the metadata, so reading JSON
		// cannot assign them.
		properties[0] = JsonMetadataServices.CreatePropertyInfo<Services.Settings.ISettingsService>(options, prop1);
		
		
		// Marks SettingsService as non-nullable in both directions; slots 2, 3 and 6 keep the
		// defaults.
		properties[0].IsGetNullable = false;
		properties[0].IsSetNullable = false;

		JsonPropertyInfoValues<Microsoft.Extensions.Logging.ILogger> prop2 = new JsonPropertyInfoValues<Microsoft.Extensions.Logging.ILogger>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(SupplierModel),
			Converter = null,
			Getter = static obj => ((SupplierModel)obj).Logger,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Logger",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(SupplierModel).GetProperty("Logger", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Microsoft.Extensions.Logging.ILogger), Array.Empty<Type>(), null),
		};
		// Slot 1 holds Logger, again with both nullability flags cleared below.
		properties[1] = JsonMetadataServices.CreatePropertyInfo<Microsoft.Extensions.Logging.ILogger>(options, prop2);
		properties[1].IsGetNullable = false;
		properties[1].IsSetNullable = false;

		JsonPropertyInfoValues<CancellationTokenSource> prop3 = new JsonPropertyInfoValues<CancellationTokenSource>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(SupplierModel),
			Converter = null,
			Getter = static obj => ((SupplierModel)obj).Cts,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Cts",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(SupplierModel).GetProperty("Cts", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(CancellationTokenSource), Array.Empty<Type>(), null),
		};
		// Cts gets no nullability flags, unlike its neighbours.
		properties[2] = JsonMetadataServices.CreatePropertyInfo<CancellationTokenSource>(options, prop3);
		

		// Interface is a value of the ISupplier.Types type; the handler later writes it through
		// the SupplierTypes metadata.
		JsonPropertyInfoValues<ISupplier.Types> prop4 = new JsonPropertyInfoValues<ISupplier.Types>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(SupplierModel),
			Converter = null,
			Getter = static obj => ((SupplierModel)obj).Interface,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Interface",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(SupplierModel).GetProperty("Interface", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ISupplier.Types), Array.Empty<Type>(), null),
		};
		properties[3] = JsonMetadataServices.CreatePropertyInfo<ISupplier.Types>(options, prop4);

		// Output is init-only, so its setter throws InvalidOperationException whenever
		// deserialization tries to assign it.
		JsonPropertyInfoValues<System.Collections.Concurrent.ConcurrentQueue<byte>> prop5 = new JsonPropertyInfoValues<System.Collections.Concurrent.ConcurrentQueue<byte>>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(SupplierModel),
			Converter = null,
			Getter = static obj => ((SupplierModel)obj).Output,
			Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Output",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(SupplierModel).GetProperty("Output", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Concurrent.ConcurrentQueue<byte>), Array.Empty<Type>(), null),
		};
		// Slot 4 holds Output, marked non-nullable for get and set.
		properties[4] = JsonMetadataServices.CreatePropertyInfo<System.Collections.Concurrent.ConcurrentQueue<byte>>(options, prop5);
		properties[4].IsGetNullable = false;
		properties[4].IsSetNullable = false;

		JsonPropertyInfoValues<string> prop6 = new JsonPropertyInfoValues<string>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(SupplierModel),
			Converter = null,
			Getter = static obj => ((SupplierModel)obj).Port,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Port",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(SupplierModel).GetProperty("Port", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
		};
		// Slot 5 holds Port, a plain string written directly by the handler.
		properties[5] = JsonMetadataServices.CreatePropertyInfo<string>(options, prop6);
		properties[5].IsGetNullable = false;
		properties[5].IsSetNullable = false;

		// IsConnected is the only property marked virtual here.
		JsonPropertyInfoValues<bool> prop7 = new JsonPropertyInfoValues<bool>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = true,
			DeclaringType = typeof(SupplierModel),
			Converter = null,
			Getter = static obj => ((SupplierModel)obj).IsConnected,
			Setter = null,
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "IsConnected",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(SupplierModel).GetProperty("IsConnected", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
		};
		// The last slot, index 6; the array is then complete.
		properties[6] = JsonMetadataServices.CreatePropertyInfo<bool>(options, prop7);

		return properties;
	}

	/// <summary>
	/// The fast-path writer. Key order in the output follows the order of the steps below, and keys
	/// come from the PropName_ fields and one literal rather than from the PropertyName values in
	/// the metadata.
	/// </summary>
	private void SupplierModelSerializeHandler(Utf8JsonWriter writer, SupplierModel? value)
	{
		// A null model becomes JSON null with no object braces.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		writer.WriteStartObject();

		// Each reference-typed property is omitted entirely when null, so its key is absent rather
		// than written as null.
		Services.Settings.ISettingsService? property_settings_service = ((SupplierModel)value).SettingsService;
		if (property_settings_service != null)
		{
			writer.WritePropertyName(PropName_settings_service);
			// Nested objects go to their own handlers, which write the value that follows the
			// property name.
			ISettingsServiceSerializeHandler(writer, property_settings_service);
		}

		Microsoft.Extensions.Logging.ILogger? property_logger = ((SupplierModel)value).Logger;
		if (property_logger != null)
		{
			writer.WritePropertyName(PropName_logger);
			ILoggerSerializeHandler(writer, property_logger);
		}

		CancellationTokenSource? property_cts = ((SupplierModel)value).Cts;
		if (property_cts != null)
		{
			writer.WritePropertyName(PropName_cts);
			CancellationTokenSourceSerializeHandler(writer, property_cts);
		}

		// Interface is always written, since it is not a reference that can be null.
		writer.WritePropertyName(PropName_interface);
		// Serializing through the SupplierTypes metadata keeps the value's representation
		// consistent with how that type is handled elsewhere in this context.
		JsonSerializer.Serialize(writer, ((SupplierModel)value).Interface, SupplierTypes);

		System.Collections.Concurrent.ConcurrentQueue<byte>? property_output = ((SupplierModel)value).Output;
		if (property_output != null)
		{
			writer.WritePropertyName(PropName_output);
			ConcurrentQueueByteSerializeHandler(writer, property_output);
		}

		string? property_port = ((SupplierModel)value).Port;
		if (property_port != null)
		{
			// WriteString writes the key and the string value in one call.
			writer.WriteString(PropName_port, property_port);
		}

		// The key here is a literal; for example, a connected model ends with "is_connected":
		// true.
		writer.WriteBoolean("is_connected", ((SupplierModel)value).IsConnected);

		// Closes the object opened by WriteStartObject.
		writer.WriteEndObject();
	}

	/// <summary>
	/// Resolves the metadata through the options once and caches it in _IFactoryService; concurrent
	/// first calls may each resolve it, and the cache keeps whichever assignment lands last.
	/// </summary>
	public JsonTypeInfo<Services.Factory.IFactoryService> IFactoryService
	{
		get => _IFactoryService ?? (_IFactoryService = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Services.Factory.IFactoryService>)Options.GetTypeInfo(typeof(Services.Factory.IFactoryService)));
	}

	/// <summary>
	/// Follows the same pattern as Create_SupplierModel: a runtime converter wins; otherwise object
	/// metadata is built with lazy properties from IFactoryServicePropInit and
	/// IFactoryServiceSerializeHandler as the writer.
	/// </summary>
	private JsonTypeInfo<Services.Factory.IFactoryService> Create_IFactoryService(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Services.Factory.IFactoryService>(options, out JsonTypeInfo<Services.Factory.IFactoryService> jsonTypeInfo))
		{

			JsonObjectInfoValues<Services.Factory.IFactoryService> objectInfo = new JsonObjectInfoValues<Services.Factory.IFactoryService>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = (JsonSerializerContext _) => IFactoryServicePropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = null,
				SerializeHandler = IFactoryServiceSerializeHandler
			};

			// As with SupplierModel, no creator is supplied, so this metadata provides no way to
			// construct an IFactoryService.
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Services.Factory.IFactoryService>(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}

		// Set after either branch, so the returned metadata is always tied to this context.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
