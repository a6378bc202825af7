/*
 * JSON application shape whose name, function block templates and GUI list all start non-null.
 */
namespace GARRIRIA.Models.Json;

public record JsonApplicationModel
{
	public string NameResourceId { get; set; } = string.Empty;
	public List<JsonFunctionBlockTemplateModel> FunctionBlockTemplates { get; set; } = [];
	public JsonGuiChildrens Gui { get; set; } = new();
}
