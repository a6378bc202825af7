/*
 * JSON form of an interface entry: a numeric id and its signal type.
 */
using GARRIRIA.Models.Factory;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json
{
    public struct JsonInterfaceModel
    {
        [JsonPropertyName("id")]
        public uint Id { get; set; }

        [JsonPropertyName("signal_type")]
        public InterfaceModel.SignalTypes SignalType { get; set; }
    }
}
