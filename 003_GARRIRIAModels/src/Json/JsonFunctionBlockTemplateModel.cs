/*
 * Subclass of BlockTemplateModel that adds no members of its own.
 */
using GARRIRIA.Models.Factory;

namespace GARRIRIA.Models.Json
{
    public class JsonFunctionBlockTemplateModel : BlockTemplateModel
    {
    }
}
