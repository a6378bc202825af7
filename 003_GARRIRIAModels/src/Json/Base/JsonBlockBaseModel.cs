/*
 * Base JSON model for a device block, holding the members that function and statistic blocks
 * share: name and help resource IDs, parameter and virtual parameter lists, the GUI tree and
 * actions. The JsonDerivedType attributes register both subclasses, so serializing through this
 * base type writes the members of the runtime subclass. No discriminator is given, so the JSON
 * does not record which subclass was written. ToString and PrintMembers replace the
 * record-generated ones, and subclasses override PrintMembers and call this one first, so the base
 * members lead their output.
 */
using GARRIRIA.Models.Factory;
using System.Text;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    [JsonDerivedType(typeof(JsonStatisticBlockModel))]
    [JsonDerivedType(typeof(JsonFunctionBlockModel))]
    public partial record JsonBlockBaseModel
    {
        #region /* Fields */

        /// <summary>
        /// The initializers give empty values when a key is missing from the JSON, so a freshly
        /// deserialized block has empty strings and lists rather than null.
        /// </summary>
        private string nameResourceId = string.Empty;
        private string helpContextId = string.Empty;
        private List<JsonParameterModel> parameters = [];
        private List<JsonParameterModel> virtualParameters = [];
        /// <summary>
        /// Declared nullable although it starts as an empty list, so Gui can still become null
        /// through the setter.
        /// </summary>
        private JsonGuiChildrens? gui = new();
        private ActionsCollection actions = new();

        #endregion

        #region /* Name resource ID */

        [JsonPropertyName("name_resource_id")]
        public string NameResourceId { get => nameResourceId; set => nameResourceId = value; }

        #endregion

        #region /* Help context ID */

        [JsonPropertyName("help_context_id")]
        public string HelpContextId { get => helpContextId; set => helpContextId = value; }

        #endregion

        #region /* Parameters */

        [JsonPropertyName("parameters")]
        public List<JsonParameterModel> Parameters { get => parameters; set => parameters = value; }

        #endregion

        #region /* Virtual parameters */

        [JsonPropertyName("virtual_parameters")]
        public List<JsonParameterModel> VirtualParameters { get => virtualParameters; set => virtualParameters = value; }

        #endregion

        #region /* GUI */

        [JsonPropertyName("gui")]
        public JsonGuiChildrens? Gui { get => gui; set => gui = value; }

        #endregion

        #region /* Actions */

        [JsonPropertyName("actions")]
        public ActionsCollection Actions { get => actions; set => actions = value; }

        #endregion
    }

    partial record JsonBlockBaseModel
    {
        #region String representation

        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.Append(nameof(JsonBlockBaseModel));
            builder.Append(" { ");

            // PrintMembers here always returns true, so a space always comes before the closing
            // brace, e.g. "JsonBlockBaseModel { NameResourceId = a, ... }".
            if (PrintMembers(builder))
            {
                builder.Append(' ');
            }

            builder.Append('}');

            return builder.ToString();
        }

        protected virtual bool PrintMembers(StringBuilder builder)
        {
            builder.Append(nameof(NameResourceId));
            builder.Append(" = ");
            builder.Append(NameResourceId);
            builder.Append(", ");
            builder.Append(nameof(HelpContextId));
            builder.Append(" = ");
            builder.Append(HelpContextId);
            builder.Append(", ");
            builder.Append(nameof(Parameters));
            builder.Append(" = ");
            // List<T> does not override ToString, so this, VirtualParameters and Gui print a type
            // name, not their items. A null Gui appends nothing.
            builder.Append(Parameters);
            builder.Append(", ");
            builder.Append(nameof(VirtualParameters));
            builder.Append(" = ");
            builder.Append(VirtualParameters);
            builder.Append(", ");
            builder.Append(nameof(Gui));
            builder.Append(" = ");
            builder.Append(Gui);
            builder.Append(", ");
            builder.Append(nameof(Actions));
            builder.Append(" = ");
            builder.Append(Actions);
            return true;
        }

        #endregion
    }
}
