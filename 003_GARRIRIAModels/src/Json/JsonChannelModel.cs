/*
 * Channel JSON block carrying a name and its live values, both initialised non-null.
 */
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Models.Json;

public record JsonChannelModel : JsonBlockBaseModel, IJsonLiveValueCollection
{
	public string Name { get; set; } = string.Empty;
	public List<JsonLiveValueModel> LiveValues { get; set; } = [];
}
