/*
 * Loads device block templates from a JSON resource and keys them by version. Create reads and
 * deserializes the resource into this dictionary, and TryGet later selects templates by comparing
 * major versions rather than exact keys.
 */
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GARRIRIA.Models.Factory
{
    /// <summary>
    /// Each key holds the block templates that belong to one version.
    /// </summary>
    public class DeviceLibraryCollection : Dictionary<BelrofenVersion, BlockTemplatesCollection>
    {
        #region // CTORS

        public DeviceLibraryCollection()
        {
            // Leerer Standard-Konstruktor
        }

        public DeviceLibraryCollection(IDictionary<BelrofenVersion, BlockTemplatesCollection> dictionary) : base(dictionary)
        {

        }

        public DeviceLibraryCollection(int capacity) : base(capacity)
        {
        }
        #endregion

        #region // METHODS

        public bool TryGet(BelrofenVersion belrofenVersion, [NotNullWhen(true)] out BlockTemplatesCollection? blockTemplates)
        {
            // Returns the first entry in dictionary enumeration order for which EqualsMajor holds
            // with the requested version. When no entry matches, the default pair gives a null
            // value and false.
            blockTemplates = this.FirstOrDefault(x => belrofenVersion.EqualsMajor(x.Key)).Value;
            return blockTemplates != null;
        }

        /// <summary>
        /// The highest key by BelrofenVersion ordering, converted to uint and wrapped in a new
        /// instance.
        /// </summary>
        public BelrofenVersion GetBelrofenVersionMax() => new((uint)Keys.Max()!);

        public static DeviceLibraryCollection Create(string fileName)
        {
            if (Resources.Exists(fileName))
            {
                using (Stream stream = Resources.Reader(fileName))
                {
                    using (StreamReader reader = new(stream))
                    {
                        string file = reader.ReadToEnd();
                        try
                        {
                            var json = JsonSerializer.Deserialize(file, SerializationContext.Default.JsonDeviceLibraryCollection);
                            // A null deserialization result yields an empty library rather than an
                            // error.
                            DeviceLibraryCollection library = [];
                            if (json != null)
                                foreach (var item in json)
                                    library.Add(item.BelrofenVersion, [.. item.Templates]);
                            return library;
                        }
                        catch (Exception ex)
                        {
                            throw new JsonException("Parsing Error in Device template definition " + fileName + ": " + ex.Message);
                        }
                    }
                }
            }
            else
            {
                // A missing resource throws before any reading happens.
                throw new FileNotFoundException("Missing needed \"" + fileName + "\" in device template ressources!");
            }
        }
        #endregion
    }
}
