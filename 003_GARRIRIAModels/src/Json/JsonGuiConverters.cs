using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Json.Base;
using System.Text.Json;
using System.Text.Json.Serialization;
using static GARRIRIA.Models.Gui.Base.GuiModelBase;

namespace GARRIRIA.Models.Json
{
    /// <summary>
    /// The gui enums are written in lower snake_case, as the context writes them; options as a
    /// comma-separated list of flags.
    /// </summary>
    public class JsonGuiTypeConverter : SnakeCaseLowerStringEnumConverter<ControlTypes> { }

    public class JsonGuiOptionsConverter : SnakeCaseLowerStringEnumConverter<ControlOptions> { }

    public class JsonGuiBindingConverter : SnakeCaseLowerStringEnumConverter<BindingVariants> { }

    /// <summary>
    /// An address is written as "channel/function block/parameter", the block and the parameter
    /// each as a number or an alias name, e.g. "1/Channel/Name"; the reverse of AddressModel.ToString.
    /// </summary>
    public class JsonGuiAddressConverter : JsonConverter<AddressModel>
    {
        public override AddressModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var parts = reader.GetString()?.Split('/') ?? [];
            if (parts.Length != 3 || !uint.TryParse(parts[0], out var channelId))
            {
                throw new JsonException("Address \"" + string.Join('/', parts) + "\" is not channel/block/parameter");
            }

            var address = new AddressModel { ChannelId = channelId };
            if (uint.TryParse(parts[1], out var functionBlockId)) address.FunctionBlockId = functionBlockId;
            else address.FunctionBlockAlias = ParseAlias<FunctionBlockAliases>(parts[1]);
            if (uint.TryParse(parts[2], out var id)) address.Id = id;
            else address.Alias = ParseAlias<Aliases>(parts[2]);

            return address;
        }

        public override void Write(Utf8JsonWriter writer, AddressModel value, JsonSerializerOptions options)
            => writer.WriteStringValue(value.ToString());

        private static TEnum ParseAlias<TEnum>(string name) where TEnum : struct, Enum
            => Enum.TryParse<TEnum>(name.Replace("_", string.Empty), true, out var alias)
                ? alias
                : throw new JsonException("Unknown alias \"" + name + "\"");
    }

    /// <summary>
    /// A parameter given inline in a gui node, in the same shape as in a block's parameter list.
    /// </summary>
    public class JsonParameterConverter : JsonConverter<JsonParameterModel>
    {
        public override JsonParameterModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            => JsonSerializer.Deserialize(ref reader, SerializationContext.Default.JsonParameterModel);

        public override void Write(Utf8JsonWriter writer, JsonParameterModel value, JsonSerializerOptions options)
            => JsonSerializer.Serialize(writer, value, SerializationContext.Default.JsonParameterModel);
    }

    /// <summary>
    /// The live values of a function block, a plain list of live-value objects.
    /// </summary>
    public class JsonLiveValueConverter : JsonConverter<List<JsonLiveValueModel>>
    {
        public override List<JsonLiveValueModel> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
            => JsonSerializer.Deserialize(ref reader, SerializationContext.Default.ListJsonLiveValueModel) ?? [];

        public override void Write(Utf8JsonWriter writer, List<JsonLiveValueModel> value, JsonSerializerOptions options)
            => JsonSerializer.Serialize(writer, value, SerializationContext.Default.ListJsonLiveValueModel);
    }
}
