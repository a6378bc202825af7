/*
 * Maps a Value to JSON as a single string or, when it holds more than one entry, as an array of
 * strings. Reading accepts either form and deserializes arrays through the source-generated
 * serialization context.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Converters;

public class ValueConverter : JsonConverter<Value>
{
    public override Value Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.String)
        {
            return new Value(reader.GetString());
        }

        if (reader.TokenType == JsonTokenType.StartArray)
        {
            return new Value(JsonSerializer.Deserialize<List<string>>(ref reader, SerializationContext.Default.StringCollection));
        }

        throw new JsonException("Unexpected JSON format");
    }

    public override void Write(Utf8JsonWriter writer, Value value, JsonSerializerOptions options)
    {
        // A Value with one entry or none is written through its explicit string conversion, so a
        // one-element array that was read in comes back out as a plain string.
        if (value.Count > 1)
        {
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                writer.WriteStringValue(value[i]);
            }
            writer.WriteEndArray();
            return;
        }

        writer.WriteStringValue((string) value);
    }
}
