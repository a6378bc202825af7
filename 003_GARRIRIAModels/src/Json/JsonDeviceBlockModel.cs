/*
 * Device block JSON record exposing live values through the collection interface.
 */
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Models.Json;

public record JsonDeviceBlockModel : JsonBlockBaseModel, IJsonLiveValueCollection
{
	public List<JsonLiveValueModel> LiveValues { get; set; } = [];
}
