/*
 * Configuration block JSON record that adds nothing to the shared block base.
 */
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Models.Json;

public record JsonConfigurationBlockModel : JsonBlockBaseModel
{
}
