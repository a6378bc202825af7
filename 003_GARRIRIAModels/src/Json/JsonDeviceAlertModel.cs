/*
 * Device alert JSON block exposing its live values through the collection interface.
 */
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Models.Json;

public record JsonDeviceAlertModel : JsonBlockBaseModel, IJsonLiveValueCollection
{
	public List<JsonLiveValueModel> LiveValues { get; set; } = [];
}
