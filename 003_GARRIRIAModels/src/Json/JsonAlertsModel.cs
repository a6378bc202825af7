/*
 * Serialisable alert record whose parameterless constructor sets id 0, Warning severity and an
 * empty resource id.
 */
using GARRIRIA.Models.Factory;

namespace GARRIRIA.Models.Json;

public struct JsonAlertsModel
{
	public uint Id { get; set; }
	public AlertsCollection.Severities Severity { get; set; }
	public string NameResourceId { get; set; }

	public JsonAlertsModel()
	{
		this.Id = 0;
		this.Severity = AlertsCollection.Severities.Warning;
		this.NameResourceId = string.Empty;
	}
}
