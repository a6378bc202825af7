/*
 * Immutable JSON root for a device library, pairing a BelrofenVersion with its block templates.
 */
using GARRIRIA.Models.Factory;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json
{
    public readonly struct JsonLibraryDeviceModel
    {
        private readonly BelrofenVersion belrofenVersion;
        private readonly BlockTemplatesCollection templates;

        public JsonLibraryDeviceModel(BelrofenVersion belrofenVersion, BlockTemplatesCollection blockTemplates)
        {
            this.belrofenVersion = belrofenVersion;
            templates = blockTemplates;
        }

        /// <summary>
        /// The init accessors let the serializer or an object initializer set the readonly fields
        /// after construction, besides the constructor.
        /// </summary>
        [JsonPropertyName("belrofen_version")]
        public BelrofenVersion BelrofenVersion { get => belrofenVersion; init => belrofenVersion = value; }

        [JsonPropertyName("templates")]
        public BlockTemplatesCollection Templates { get => templates; init => templates = value; }
    }
}
