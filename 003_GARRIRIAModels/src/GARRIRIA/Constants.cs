namespace GARRIRIA;

/// <summary>
/// The XTEA key and IV that packages and encrypted blocks are written and read with. They are this
/// project's own values, so packages it writes read back and packages written with other values
/// do not.
/// </summary>
public static class Constants
{
    public static readonly byte[] TRUST_KEY = [0x42, 0x52, 0x49, 0x56, 0x45, 0x56, 0x49, 0x4B, 0x2D, 0x74, 0x72, 0x75, 0x73, 0x74, 0x2D, 0x31];
    public static readonly byte[] TRUST_IV = [0x47, 0x41, 0x52, 0x52, 0x49, 0x52, 0x49, 0x41];
}
