using GARRIRIA.Models.Zephir.Base;

namespace GARRIRIA.Models.Zephir;

/// <summary>
/// An answer that carries nothing but its result code, such as the upload and reset replies.
/// </summary>
public class Dummy : ICborContainer<Dummy>
{
    public uint Rc { get; set; }

    public static Dummy Create(byte[] cborData)
    {
        var dummy = new Dummy();
        CborMap.Read(cborData, (key, reader) =>
        {
            if (key != "rc") return false;
            dummy.Rc = (uint)reader.ReadUInt64();
            return true;
        });
        return dummy;
    }
}
