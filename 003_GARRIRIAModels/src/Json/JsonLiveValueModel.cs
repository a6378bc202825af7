/*
 * JSON model of one live value of a function block: id, alias, value type and size, current value,
 * and optional actions and alert limits. JSON keys differ from the property names, e.g.
 * signal_name maps to Alias.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json
{
    public struct JsonLiveValueModel
    {
        #region /* Fields */

        private uint id;
        private Aliases alias;
        private ValueModelBase.Types type;
        private ValueModelBase.Sizes size;
        private Value value;
        private ActionsCollection? actions;
        private List<JsonAlertsModel>? alerts;

        #endregion

        #region /* Properties */

        /// <summary>
        /// The readonly getters let these be read on readonly instances without a defensive copy of
        /// the struct.
        /// </summary>
        [JsonPropertyName("id")]
        public uint Id { readonly get => id; set => id = value; }

        [JsonPropertyName("signal_name")]
        public Aliases Alias { readonly get => alias; set => alias = value; }

        [JsonPropertyName("value_type")]
        public ValueModelBase.Types Type { readonly get => type; set => type = value; }

        [JsonPropertyName("value_size")]
        public ValueModelBase.Sizes Size { readonly get => size; set => size = value; }

        [JsonPropertyName("value")]
        public Value Value { readonly get => value; set => this.value = value; }

        [JsonPropertyName("signal_actions")]
        public ActionsCollection? Actions { readonly get => actions; set => actions = value; }

        [JsonPropertyName("signal_alert_limits")]
        public List<JsonAlertsModel>? Alerts { readonly get => alerts; set => alerts = value; }

        #endregion

        #region /* Ctor */

        /// <summary>
        /// This explicit constructor runs for new JsonLiveValueModel(). Default values and array
        /// elements skip it and keep zeroed fields instead of these defaults.
        /// </summary>
        public JsonLiveValueModel()
        {
            id = 0;
            alias = Aliases.Undefined;
            type = ValueModelBase.Types.Undefined;
            size = ValueModelBase.Sizes.Single;
            actions = null;
            alerts = null;
            value = new();
        } 

        #endregion
    }
}
