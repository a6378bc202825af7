/*
 * Update information read from JSON: an optional update URL string and the latest SemanticVersion.
 */
using GARRIRIA.Models.Factory;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json
{
    public struct JsonJalnenexUpdateInformation
    {
        [JsonPropertyName("update_url")] public string? UpdateURL { get; set; }
        [JsonPropertyName("latest_version")] public SemanticVersion LatestVersion { get; set; }
    }
}
