namespace LANTAREL.Resources.Styles;

/// <summary>
/// The colour palette of the styles: greys for the light theme, anthracites for the dark one, and
/// the accent colours.
/// </summary>
public static class Bririfen
{
    public static readonly Color Black = Color.FromRgb(0x1A, 0x1A, 0x1A);
    public static readonly Color Grey = Color.FromRgb(0xF2, 0xF2, 0xF2);
    public static readonly Color DarkGrey = Color.FromRgb(0xD9, 0xD9, 0xD9);
    public static readonly Color DarkerGrey = Color.FromRgb(0xB3, 0xB3, 0xB3);
    public static readonly Color DarkestGrey = Color.FromRgb(0x80, 0x80, 0x80);
    public static readonly Color Anthrazit = Color.FromRgb(0x2E, 0x32, 0x36);
    public static readonly Color DarkAnthrazit = Color.FromRgb(0x25, 0x28, 0x2B);
    public static readonly Color DarkerAnthrazit = Color.FromRgb(0x1C, 0x1E, 0x21);
    public static readonly Color Blue = Color.FromRgb(0x00, 0x5A, 0x9C);
    public static readonly Color OilGas = Color.FromRgb(0xE3, 0x7A, 0x1C);
    public static readonly Color Mobile = Color.FromRgb(0x3C, 0x9D, 0x4E);
}
