using System.Formats.Cbor;

namespace GARRIRIA.Models.Zephir.Base;

/// <summary>
/// Walks a CBOR map with text keys, definite or indefinite as the bootloader sends it.
/// </summary>
internal static class CborMap
{
    /// <summary>
    /// read takes the value of a key it knows and returns true; every other value is skipped.
    /// </summary>
    public static void Read(CborReader reader, Func<string, CborReader, bool> read)
    {
        reader.ReadStartMap();
        while (reader.PeekState() != CborReaderState.EndMap)
        {
            if (!read(reader.ReadTextString(), reader))
            {
                reader.SkipValue();
            }
        }
        reader.ReadEndMap();
    }

    public static void Read(byte[] cborData, Func<string, CborReader, bool> read)
        => Read(new CborReader(cborData, CborConformanceMode.Lax), read);
}
