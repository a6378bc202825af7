/*
 * Enum converter that writes members as lower snake_case strings and, through the true argument,
 * also reads integer values.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    public class SnakeCaseLowerStringEnumConverter<TEnum>
    : JsonStringEnumConverter<TEnum> where TEnum : struct, Enum
    {
        public SnakeCaseLowerStringEnumConverter()
            : base(JsonNamingPolicy.SnakeCaseLower, true) { }
    }
}
