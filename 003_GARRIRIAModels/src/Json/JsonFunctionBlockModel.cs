/*
 * Function block JSON model: the shared block members plus a live_values list that is read and
 * written through JsonLiveValueConverter. Its ToString names this type and lists the base members,
 * then LiveValues.
 */
using GARRIRIA.Models.Json.Base;
using System.Text;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json
{
    public partial record JsonFunctionBlockModel : JsonBlockBaseModel, IJsonLiveValueCollection
    {
        #region Private fields

        private List<JsonLiveValueModel> liveValues = [];

        #endregion Private fields

        #region Public properties

        /// <summary>
        /// The initializer leaves an empty list when the key is absent.
        /// </summary>
        [JsonPropertyName("live_values")]
        [JsonConverter(typeof(JsonLiveValueConverter))]
        public List<JsonLiveValueModel> LiveValues { get => liveValues; set => liveValues = value; }

        #endregion Public properties
    }

    partial record JsonFunctionBlockModel : JsonBlockBaseModel
    {
        #region /* Ctor */

        public JsonFunctionBlockModel()
        {
        } 

        #endregion

        #region String representation

        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.Append(nameof(JsonFunctionBlockModel));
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
            // The base always returns true, so the separator is always added and the output ends
            // with "..., Actions = x, LiveValues = " followed by the list's type name.
            if (base.PrintMembers(builder))
            {
                builder.Append(", ");
            }

            builder.Append(nameof(LiveValues));
            builder.Append(" = ");
            builder.Append(LiveValues);

            return true;
        }

        #endregion
    }
}
