/*
 * Holds block templates and finds them by function block alias.
 */
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory;

public class BlockTemplatesCollection : List<BlockTemplateModel>
{
    public BlockTemplatesCollection() : base() { }

    public BlockTemplatesCollection(List<BlockTemplateModel> blockTemplates) 
        : base(blockTemplates) { }

    public BlockTemplatesCollection(int capacity) 
        : base(capacity) { }

    /// <summary>
    /// Returns the first template with the alias, in list order.
    /// </summary>
    public bool TryGet(FunctionBlockAliases alias, [NotNullWhen(true)] out BlockTemplateModel? functionBlockTemplate)
    {
        functionBlockTemplate = this.FirstOrDefault(x => x.Alias == alias);
        return functionBlockTemplate != null;
    }

    /// <summary>
    /// Returns every template with the alias as a new collection; it is never null, is empty when
    /// nothing matches, and the result tells whether any were found.
    /// </summary>
    public bool TryGet(FunctionBlockAliases alias, out BlockTemplatesCollection functionBlockTemplates)
    {
        functionBlockTemplates = new BlockTemplatesCollection(this.Where(x => x.Alias == alias).ToList());
        return functionBlockTemplates.Count > 0;
    }
}
