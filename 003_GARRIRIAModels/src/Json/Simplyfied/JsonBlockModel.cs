/*
 * Simplified block record holding only an id and a parameter list, with a hand-written ToString in
 * the form "JsonBlockModel { Id = 5, Parameters = ... }". JsonParameterModel here binds to the
 * Simplyfied struct, because types in the enclosing namespace are found before those of the parent
 * namespace.
 */
using GARRIRIA.Models.Json.Simplyfied;
using System.Text;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Simplyfied
{
    public partial record JsonBlockModel
    {
        private uint id;
        private List<JsonParameterModel> parameters = [];

        /// <summary>
        /// Block ID
        /// </summary>
        [JsonPropertyName("id")]
        public uint Id { get => id; set => id = value; }

        /// <summary>
        /// Properties of the block
        /// </summary>
        [JsonPropertyName("parameters")]
        public List<JsonParameterModel> Parameters { get => parameters; set => parameters = value; }
    }

    partial record JsonBlockModel
    {
        #region /* Ctor */
        public JsonBlockModel()
        {
        }
        #endregion
    }

    partial record JsonBlockModel
    {
        #region /* String representation */
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.Append(nameof(JsonBlockModel));
            builder.Append(" { ");

            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');

            return builder.ToString();
        }

        /// <summary>
        /// Virtual so a derived record can chain its members after these. It always returns true,
        /// so ToString always adds a space before the brace, and Parameters prints as the list's
        /// type name.
        /// </summary>
        protected virtual bool PrintMembers(StringBuilder builder)
        {
            builder.Append(nameof(Id));
            builder.Append(" = ");
            builder.Append(Id.ToString());
            builder.Append(", ");
            builder.Append(nameof(Parameters));
            builder.Append(" = ");
            builder.Append(Parameters);
            return true;
        } 
        #endregion
    }
}
