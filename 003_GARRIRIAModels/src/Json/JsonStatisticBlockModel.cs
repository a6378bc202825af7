/*
 * Statistic block JSON model that adds no members to the base block. Its ToString prints this
 * type's name, and PrintMembers only defers to the base, so the output lists the shared block
 * members, e.g. "JsonStatisticBlockModel { NameResourceId = ..., Actions = ... }".
 */
using GARRIRIA.Models.Json.Base;
using System.Text;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json
{
    public partial record JsonStatisticBlockModel : JsonBlockBaseModel
    {
    }

    partial record JsonStatisticBlockModel : JsonBlockBaseModel
    {
        #region /* Ctor */
        public JsonStatisticBlockModel()
        {
        }
        #endregion

        #region /* String representation */
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.Append(nameof(JsonStatisticBlockModel));
            builder.Append(" { ");

            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');

            return builder.ToString();
        }

        protected override bool PrintMembers(StringBuilder builder)
        {
            return base.PrintMembers(builder);
        } 
        #endregion
    }
}
