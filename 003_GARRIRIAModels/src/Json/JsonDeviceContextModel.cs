/*
 * Named device context with a defaults list; its constructor sets both non-null.
 */
namespace GARRIRIA.Models.Json;

public struct JsonDeviceContextModel
{
	public string Name { get; set; }
	public List<JsonDeviceDefaultsModel> Defaults { get; set; }

	public JsonDeviceContextModel()
	{
		Name = string.Empty;
		Defaults = [];
	}
}
