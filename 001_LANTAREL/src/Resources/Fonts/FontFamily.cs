namespace LANTAREL.Resources.Fonts;

/// <summary>
/// The aliases the fonts are registered under (MauiProgram.RegisterFonts).
/// </summary>
public static class FontFamily
{
    public const string MaterialSymbols = nameof(MaterialSymbols);
    public const string RobotoRegular = nameof(RobotoRegular);
    public const string RobotoBold = nameof(RobotoBold);
    public const string RobotoItalic = nameof(RobotoItalic);
    public const string RobotoMonoRegular = nameof(RobotoMonoRegular);
}
