using GARRIRIA.Models.Zephir.Base;

namespace GARRIRIA.Models.Zephir;

/// <summary>
/// The device information the bootloader reports: article number, serial number, hardware
/// revision and firmware version, under keys of the same names.
/// </summary>
public class WagInfo : ICborContainer<WagInfo>
{
    public uint Rc { get; set; }
    public string ArtNr { get; set; } = string.Empty;
    public string SN { get; set; } = string.Empty;
    public string HwRev { get; set; } = string.Empty;
    public string GVer { get; set; } = string.Empty;

    public static WagInfo Create(byte[] cborData)
    {
        var info = new WagInfo();
        CborMap.Read(cborData, (key, reader) =>
        {
            switch (key)
            {
                case "rc": info.Rc = (uint)reader.ReadUInt64(); break;
                case nameof(ArtNr): info.ArtNr = reader.ReadTextString(); break;
                case nameof(SN): info.SN = reader.ReadTextString(); break;
                case nameof(HwRev): info.HwRev = reader.ReadTextString(); break;
                case nameof(GVer): info.GVer = reader.ReadTextString(); break;
                default: return false;
            }
            return true;
        });
        return info;
    }
}
