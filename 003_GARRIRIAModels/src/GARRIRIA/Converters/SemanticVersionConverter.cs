/*
 * Reads a SemanticVersion from JSON written either as a version string or as an unsigned 32-bit
 * number. Write always emits the numeric form through the explicit uint conversion.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using GARRIRIA.Models.Factory;

namespace GARRIRIA.Converters;

public class SemanticVersionConverter : JsonConverter<SemanticVersion>
{
    public override SemanticVersion Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.String)
        {
            return new SemanticVersion(reader.GetString() ?? string.Empty);
        }

        // Numbers outside 0 to 4294967295, or with a fraction, make TryGetUInt32 return false, so
        // they reach the JsonException.
        if (reader.TokenType == JsonTokenType.Number && reader.TryGetUInt32(out var number))
        {
            return new SemanticVersion(number);
        }

        throw new JsonException("Invalid token type for SemanticVersion");
    }

    public override void Write(Utf8JsonWriter writer, SemanticVersion value, JsonSerializerOptions options)
    {
        writer.WriteNumberValue((uint) value);
    }
}
