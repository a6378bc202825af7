/*
 * JSON model of one block parameter: id, alias, value type and size, read-only flag, default
 * values and optional actions for the current values. A smaller struct with the same
 * JsonParameterModel name exists in the Simplyfied namespace, and the namespace in scope decides
 * which one a declaration uses.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json
{
    public struct JsonParameterModel
    {
        #region /* Fields */

        private uint id;
        private Aliases alias;
        private ValueModelBase.Types type;
        private ValueModelBase.Sizes size;
        private bool readOnly;
        private DefaultsCollection defaults;
        private ActionsCollection? actions;

        #endregion

        #region /* Properties */

        [JsonPropertyName("id")]
        public uint Id { readonly get => id; set => id = value; }

        [JsonPropertyName("signal_name")]
        public Aliases Alias { readonly get => alias; set => alias = value; }

        [JsonPropertyName("value_type")]
        public ValueModelBase.Types Type { readonly get => type; set => type = value; }

        [JsonPropertyName("value_size")]
        public ValueModelBase.Sizes Size { readonly get => size; set => size = value; }

        [JsonPropertyName("read_only")]
        public bool ReadOnly { readonly get => readOnly; set => readOnly = value; }

        /// <summary>
        /// Populate makes the deserializer add the default entries to the collection the
        /// constructor created rather than assign a new one.
        /// </summary>
        [JsonPropertyName("default")]
        [JsonObjectCreationHandling(JsonObjectCreationHandling.Populate)]
        public DefaultsCollection Defaults { readonly get => defaults; set => defaults = value; }

        [JsonPropertyName("current_values_actions")]
        public ActionsCollection? Actions { readonly get => actions; set => actions = value; }

        #endregion

        #region /* Ctor */

        /// <summary>
        /// Only this constructor sets Defaults to an empty collection; default(JsonParameterModel)
        /// leaves that field at its zero value.
        /// </summary>
        public JsonParameterModel()
        {
            id = 0;
            alias = Aliases.Undefined;
            type = ValueModelBase.Types.Undefined;
            size = ValueModelBase.Sizes.Single;
            readOnly = false;
            actions = null;

            defaults = [];
        } 

        #endregion
    }
}
