/*
 * Turns the CBOR payload of the bootloader's image-state answer into a result code and a list of
 * images, reading the outer map and each map inside its images array through CborMap.Read.
 */
using System.Formats.Cbor;
using GARRIRIA.Models.Zephir.Base;

namespace GARRIRIA.Models.Zephir;

/// <summary>
/// The image-state answer of the bootloader: {"images":[{"slot", "version", "hash", ...}]}.
/// Of each image only its version is kept.
/// </summary>
public class BootloaderImagesCollection : ICborContainer<BootloaderImagesCollection>
{
    public class Image
    {
        public string Version { get; set; } = string.Empty;
    }

    public uint Rc { get; set; }
    public List<Image> Images { get; } = [];

    public static BootloaderImagesCollection Create(byte[] cborData)
    {
        var collection = new BootloaderImagesCollection();
        CborMap.Read(cborData, (key, reader) =>
        {
            switch (key)
            {
                case "rc":
                    collection.Rc = (uint)reader.ReadUInt64();
                    return true;
                case "images":
                    // The whole array, its end included, is read here, so after the true return
                    // the reader stands on the next key.
                    reader.ReadStartArray();
                    while (reader.PeekState() != CborReaderState.EndArray)
                    {
                        var image = new Image();
                        // Each array element must be a map; only its version text is kept, and
                        // every other field, such as slot, hash or flags, is skipped by CborMap.
                        CborMap.Read(reader, (field, value) =>
                        {
                            if (field != "version") return false;
                            image.Version = value.ReadTextString();
                            return true;
                        });
                        collection.Images.Add(image);
                    }
                    reader.ReadEndArray();
                    return true;
            }
            // False makes CborMap.Read skip the value of any other top-level key.
            return false;
        });
        return collection;
    }
}
