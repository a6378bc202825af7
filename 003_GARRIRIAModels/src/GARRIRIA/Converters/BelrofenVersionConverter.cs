/*
 * Reads a BelrofenVersion from JSON given either as a string or as an unsigned 32-bit number. It
 * always writes the version back as that number, so a value read from a string is saved in numeric
 * form.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using GARRIRIA.Models.Factory;

namespace GARRIRIA.Converters;

public class BelrofenVersionConverter : JsonConverter<BelrofenVersion>
{
    public override BelrofenVersion Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.String)
        {
            return new BelrofenVersion(reader.GetString() ?? string.Empty);
        }

        // A negative, fractional or too-large number fails TryGetUInt32 and falls through to the
        // exception.
        if (reader.TokenType == JsonTokenType.Number && reader.TryGetUInt32(out var number))
        {
            return new BelrofenVersion(number);
        }

        throw new JsonException("Invalid token type for SemanticVersion");
    }

    public override void Write(Utf8JsonWriter writer, BelrofenVersion value, JsonSerializerOptions options)
    {
        writer.WriteNumberValue((uint) value);
    }
}
