using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    public partial class SerializationContext : JsonSerializerContext
    {
    }

}
