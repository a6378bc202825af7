/*
 * Describes a simplified channel as an id, its own parameters, and the simplified function blocks
 * nested in it.
 */
using System.Collections.Generic;

namespace GARRIRIA.Models.Json.Simplyfied
{
    /// <summary>
    /// Because this is a struct, a copy still shares both lists with the original.
    /// </summary>
    public struct JsonChannelModel
    {
        #region[ Properties ]
        #nullable enable
        public uint Id { get; set; }
        public List<JsonParameterModel> Parameters { get; set; }
        public List<JsonBlockModel> FunctionBlocks { get; set; }
        #nullable disable
        #endregion
    }
}
