/*
 * Holds a simplified function block as a numeric id plus its list of parameters, written with
 * snake_case JSON keys.
 */
using System.Collections.Generic;

namespace GARRIRIA.Models.Json.Simplyfied
{
    public class JsonBlockModel
    {
        #region[ Properties ]
        #nullable enable
        public uint Id { get; set; }
        /// <summary>
        /// Left out of written JSON when null.
        /// </summary>
        public List<JsonParameterModel> Parameters { get; set; }
        #nullable disable
        #endregion
    }
}
