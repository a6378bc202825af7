/*
 * Simplified channel with an id, its parameters and its function blocks. It carries no
 * JsonPropertyName attributes, so its JSON names follow the serializer options.
 */
using GARRIRIA.Models.Json.Simplyfied;

namespace GARRIRIA.Models.Json.Simplyfied
{
    public struct JsonChannelModel
    {
        private uint id;
        private List<JsonParameterModel> parameters;
        private List<JsonBlockModel> functionBlocks;

        /// <summary>
        /// Sets the lists to empty; a default instance has them null.
        /// </summary>
        public JsonChannelModel()
        {
            id = 0;
            parameters = [];
            functionBlocks = [];
        }

        public uint Id { readonly get => id; set => id = value; }
        public List<JsonParameterModel> Parameters { readonly get => parameters; set => parameters = value; }
        public List<JsonBlockModel> FunctionBlocks { readonly get => functionBlocks; set => functionBlocks = value; }
    }
}
