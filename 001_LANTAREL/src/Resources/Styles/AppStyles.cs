/*
 * Builds the app's shared styles as static fields of a ResourceDictionary subclass, using the
 * CommunityToolkit.Maui.Markup fluent Style<T> builder. Most setters go through
 * AddAppThemeBinding, which takes the light-theme value first and the dark-theme value second, so
 * each style changes colour with the app theme without extra code. Colours come from the static
 * members of Bririfen. Several controls get a group of styles: a base style plus variants such as
 * disabled, pointer-over, pressed or selected that change only a few properties. The constructor
 * is empty, so the styles are reached through the static fields rather than through dictionary
 * keys.
 */
using CommunityToolkit.Maui.Markup;
using LANTAREL.Controls;
using LANTAREL.Controls.Gui;
using LANTAREL.Pages;
using LANTAREL.Views;

namespace LANTAREL.Resources.Styles;

/// <summary>
/// Static readonly fields are initialised once, in declaration order, the first time the class is
/// used, and each holds a single shared Style instance.
/// </summary>
public class AppStyles : ResourceDictionary
{
    /// <summary>
    /// Adds no entries, so an instance of this dictionary contributes no keyed or implicit styles
    /// by itself.
    /// </summary>
    public AppStyles()
    {
    }

    /// <summary>
    /// These repeat the page and text colour pairs. The styles below reference Bririfen directly,
    /// so editing these fields does not restyle them.
    /// </summary>
    public static readonly Microsoft.Maui.Graphics.Color BackgroundColorLight = Bririfen.Grey;  
    public static readonly Microsoft.Maui.Graphics.Color BackgroundColorDark = Bririfen.Anthrazit;
    public static readonly Microsoft.Maui.Graphics.Color PrimaryTextColorLight = Bririfen.Black;
    public static readonly Microsoft.Maui.Graphics.Color PrimaryTextColorDark = Bririfen.Grey;
    #region Styles

    #region SplashScreenStyles
    /// <summary>
    /// Sets a large bold font plus theme-bound shadow, background, accent and text colours. The
    /// shadow brush uses Grey in the light theme and Anthrazit in the dark theme, with a radius of
    /// 3. The accent colour is Blue in both themes, so that binding behaves like a plain setter.
    /// </summary>
    internal static readonly Style<SplashScreenView> SplashScreenStyle =
        new Style<SplashScreenView>()
            .Add(SplashScreenView.FontFamilyProperty, "RobotoBold")
            .Add(SplashScreenView.FontSizeProperty, 80)
            .AddAppThemeBinding(SplashScreenView.ShadowProperty,
                new Microsoft.Maui.Controls.Shadow() { Brush = new Microsoft.Maui.Controls.SolidColorBrush(Bririfen.Grey), Radius = 3 },
                new Microsoft.Maui.Controls.Shadow() { Brush = new Microsoft.Maui.Controls.SolidColorBrush(Bririfen.Anthrazit), Radius = 3 })
            .AddAppThemeBinding(SplashScreenView.BackgroundColorProperty, Bririfen.DarkGrey, Bririfen.DarkAnthrazit)
            .AddAppThemeBinding(SplashScreenView.AccentColorProperty, Bririfen.Blue, Bririfen.Blue)
            .AddAppThemeBinding(SplashScreenView.TextColorProperty, Bririfen.Black, Bririfen.Grey);
    #endregion SplashScreenStyles

    #region SpanStyles
    /// <summary>
    /// Sets only the text colour, using the same Black/Grey pair as the primary text colours, so
    /// spans in formatted text follow the theme.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Span> SpanTextStyle =
        new Style<Microsoft.Maui.Controls.Span>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.Span.TextColorProperty, Bririfen.Black, Bririfen.Grey);

    /// <summary>
    /// Both arguments are Blue, so this colour does not change with the theme.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Span> SpanAccentTextStyle =
    new Style<Microsoft.Maui.Controls.Span>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.Span.TextColorProperty, Bririfen.Blue, Bririfen.Blue);
    #endregion SpanStyles

    #region NavigationStyles
    /// <summary>
    /// Sets only the page background; other page properties keep their defaults.
    /// </summary>
    internal static readonly Style<MainPage> MainPageStyle = new Style<MainPage>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.Anthrazit);

    /// <summary>
    /// Uses DarkGrey/DarkAnthrazit, a different pair from the page background in both themes.
    /// </summary>
    internal static readonly Style<BorderControl> BorderControlStyle = new Style<BorderControl>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.DarkGrey, Bririfen.DarkAnthrazit);

    /// <summary>
    /// Combines a fixed stroke thickness of 1 with theme-bound fill, text and stroke colours. The
    /// fill matches BorderControlStyle, and the stroke is DarkerGrey in the light theme and
    /// DarkestGrey in the dark theme.
    /// </summary>
    internal static readonly Style<FieldsetControl> FieldsetStyle = new Style<FieldsetControl>()
        .Add(FieldsetControl.StrokeThicknessProperty, 1d)
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.DarkGrey, Bririfen.DarkAnthrazit)
        .AddAppThemeBinding(FieldsetControl.TextColorProperty, Bririfen.Anthrazit, Bririfen.Grey)
        .AddAppThemeBinding(FieldsetControl.StrokeProperty, Bririfen.DarkerGrey, Bririfen.DarkestGrey);


    /// <summary>
    /// The transparent background lets whatever is behind the label show through.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Label> LabelTextStyle =
        new Style<Microsoft.Maui.Controls.Label>()
            .Add(Microsoft.Maui.Controls.Label.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Transparent)
            .Add(Microsoft.Maui.Controls.Label.FontFamilyProperty, "RobotoRegular")
            .Add(Microsoft.Maui.Controls.Label.FontSizeProperty, 14)
            .AddAppThemeBinding(Microsoft.Maui.Controls.Label.TextColorProperty, Bririfen.Black, Bririfen.Grey);

    /// <summary>
    /// NavigationNormalStyle and NavigationPointerOverStyle differ only in light-theme text colour,
    /// Anthrazit versus DarkerAnthrazit. Both give Grey in the dark theme, so switching between
    /// them there changes nothing visible.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Label> NavigationNormalStyle =
        new Style<Microsoft.Maui.Controls.Label>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.Label.TextColorProperty, Bririfen.Anthrazit, Bririfen.Grey);

    internal static readonly Style<Microsoft.Maui.Controls.Label> NavigationPointerOverStyle =
        new Style<Microsoft.Maui.Controls.Label>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.Label.TextColorProperty, Bririfen.DarkerAnthrazit, Bririfen.Grey);

    /// <summary>
    /// Stroke and background are transparent in both themes, so the border itself draws nothing.
    /// </summary>
    internal static readonly Style<BorderControl> NavigationBorderNormalStyle = new Style<BorderControl>()
        .Add(Microsoft.Maui.Controls.Border.StrokeProperty, Microsoft.Maui.Graphics.Colors.Transparent)
        .Add(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Transparent);

    /// <summary>
    /// Stroke and background share one colour per theme, Grey in light and Anthrazit in dark, so
    /// the outline blends into the fill instead of drawing a separate edge.
    /// </summary>
    internal static readonly Style<BorderControl> NavigationBorderEnteredStyle = new Style<BorderControl>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.Border.StrokeProperty, Bririfen.Grey, Bririfen.Anthrazit)
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.Anthrazit);
    #endregion NavigationStyles



    /// <summary>
    /// Sets ForegroundColor, not text or background, to Grey in light and Anthrazit in dark.
    /// </summary>
    internal static readonly Style<ChannelControl> ChannelControlStyle = new Style<ChannelControl>()
        .AddAppThemeBinding(ChannelControl.ForegroundColorProperty, Bririfen.Grey, Bririfen.Anthrazit);
    /// <summary>
    /// The ChannelControl button styles differ only in text colour. The base style is OilGas in
    /// light and Blue in dark, and pointer-over swaps the pair to Blue in light and OilGas in dark.
    /// </summary>
    internal static readonly Style<ButtonControl> ChannelControlButtonStyle = new Style<ButtonControl>()
        .AddAppThemeBinding(ButtonControl.TextColorProperty, Bririfen.OilGas, Bririfen.Blue);
    internal static readonly Style<ButtonControl> ChannelControlButtonPointerOverStyle = new Style<ButtonControl>()
        .AddAppThemeBinding(ButtonControl.TextColorProperty, Bririfen.Blue, Bririfen.OilGas);
    /// <summary>
    /// Uses a plain setter rather than a theme binding, so the text is red in both themes.
    /// </summary>
    internal static readonly Style<ButtonControl> ChannelControlButtonFlashingStyle = new Style<ButtonControl>()
        .Add(ButtonControl.TextColorProperty, Microsoft.Maui.Graphics.Colors.Red);


    #region Entry
    /// <summary>
    /// ApplyToDerivedTypes(true) lets this style and the other Entry styles match subclasses of
    /// Entry as well as Entry itself.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Entry> EntryStyle = new Style<Microsoft.Maui.Controls.Entry>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.Anthrazit)
        .AddAppThemeBinding(Microsoft.Maui.Controls.Entry.TextColorProperty, Bririfen.Black, Bririfen.Grey)
        .ApplyToDerivedTypes(true);
    /// <summary>
    /// WithAlpha(0.5f) gives the colour at half opacity, so disabled text is dimmed Black or dimmed
    /// Grey. Only the text colour is set here.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Entry> EntryDisabledStyle = new Style<Microsoft.Maui.Controls.Entry>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.Entry.TextColorProperty, Bririfen.Black.WithAlpha(0.5f), Bririfen.Grey.WithAlpha(0.5f))
        .ApplyToDerivedTypes(true);
    /// <summary>
    /// Only the background is set: Red in the light theme and DarkRed in the dark theme.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Entry> EntryInvalidStyle = new Style<Microsoft.Maui.Controls.Entry>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Red , Microsoft.Maui.Graphics.Colors.DarkRed)
        .ApplyToDerivedTypes(true);
    #endregion Entry

    #region Picker
    internal static readonly Style<Microsoft.Maui.Controls.Picker> PickerStyle = new Style<Microsoft.Maui.Controls.Picker>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.Anthrazit)
        .AddAppThemeBinding(Microsoft.Maui.Controls.Picker.TextColorProperty, Bririfen.Black, Bririfen.Grey)
        .ApplyToDerivedTypes(true);
    /// <summary>
    /// Keeps the PickerStyle background and halves only the text opacity through WithAlpha(0.5f).
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Picker> PickerDisabledStyle = new Style<Microsoft.Maui.Controls.Picker>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.Anthrazit)
        .AddAppThemeBinding(Microsoft.Maui.Controls.Picker.TextColorProperty, Bririfen.Black.WithAlpha(0.5f), Bririfen.Grey.WithAlpha(0.5f))
        .ApplyToDerivedTypes(true);
    #endregion Picker


    /// <summary>
    /// Both arguments are DarkestGrey, so the foreground does not follow the theme.
    /// </summary>
    internal static readonly Style<BindingView> BindingViewStyle =
        new Style<BindingView>()
            .AddAppThemeBinding(BindingView.ForegroundColorProperty, Bririfen.DarkestGrey, Bririfen.DarkestGrey);

    /// <summary>
    /// Each binding repeats one value for both themes: a DarkerGrey background with Grey text.
    /// </summary>
    internal static readonly Style<LabelLiveValueControl> LabelLiveValueStyle =
        new Style<LabelLiveValueControl>()
            .AddAppThemeBinding(LabelLiveValueControl.BackgroundColorProperty, Bririfen.DarkerGrey, Bririfen.DarkerGrey)
            .AddAppThemeBinding(LabelLiveValueControl.TextColorProperty, Bririfen.Grey, Bririfen.Grey);

    /// <summary>
    /// The template styles come in pairs. The plain style is transparent, and the selected style
    /// fills the grid with Grey in light and DarkestGrey in dark.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Grid> DeviceTemplateStyle =
        new Style<Microsoft.Maui.Controls.Grid>()
            .Add(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Transparent);

    internal static readonly Style<Microsoft.Maui.Controls.Grid> DeviceTemplateSelectedStyle =
        new Style<Microsoft.Maui.Controls.Grid>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.DarkestGrey);

    /// <summary>
    /// Holds the same values as the DeviceTemplate pair, in separate fields.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Grid> ProductTemplateStyle =
    new Style<Microsoft.Maui.Controls.Grid>()
        .Add(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Microsoft.Maui.Graphics.Colors.Transparent);

    internal static readonly Style<Microsoft.Maui.Controls.Grid> ProductTemplateSelectedStyle =
        new Style<Microsoft.Maui.Controls.Grid>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.DarkestGrey);

    /// <summary>
    /// Gives Grey text on DarkerGrey in the light theme and DarkGrey text on DarkestGrey in the
    /// dark theme.
    /// </summary>
    internal static readonly Style<LabelInterfaceControl> LabelInterfaceStyle =
        new Style<LabelInterfaceControl>()
            .AddAppThemeBinding(LabelInterfaceControl.BackgroundColorProperty, Bririfen.DarkerGrey, Bririfen.DarkestGrey)
            .AddAppThemeBinding(LabelInterfaceControl.TextColorProperty, Bririfen.Grey, Bririfen.DarkGrey);
    #region RadioButton
    /// <summary>
    /// The checked and pointer-over variants keep Grey text in both themes and change only the
    /// background. Checked uses OilGas in light and Blue in dark; pointer-over uses the reverse.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.RadioButton> RadioButtonStyle =
        new Style<Microsoft.Maui.Controls.RadioButton>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Grey, Bririfen.DarkGrey)
            .AddAppThemeBinding(Microsoft.Maui.Controls.RadioButton.TextColorProperty, Bririfen.Black, Bririfen.Grey);

    internal static readonly Style<Microsoft.Maui.Controls.RadioButton> RadioButtonCheckedStyle =
        new Style<Microsoft.Maui.Controls.RadioButton>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.OilGas, Bririfen.Blue)
            .AddAppThemeBinding(Microsoft.Maui.Controls.RadioButton.TextColorProperty, Bririfen.Grey, Bririfen.Grey);

    internal static readonly Style<Microsoft.Maui.Controls.RadioButton> RadioButtonPointerOverStyle =
        new Style<Microsoft.Maui.Controls.RadioButton>()
            .AddAppThemeBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, Bririfen.Blue, Bririfen.OilGas)
            .AddAppThemeBinding(Microsoft.Maui.Controls.RadioButton.TextColorProperty, Bririfen.Grey, Bririfen.Grey);
    #endregion RadioButton
    /// <summary>
    /// FunctionBlockEnteredStyle sets only the background, swapping this style's OilGas/Blue pair.
    /// </summary>
    internal static readonly Style<Controls.FunctionBlockControl> FunctionBlockStyle =
        new Style<Controls.FunctionBlockControl>()
            .AddAppThemeBinding(Controls.FunctionBlockControl.BackgroundColorProperty, Bririfen.OilGas, Bririfen.Blue)
            .AddAppThemeBinding(Controls.FunctionBlockControl.TextColorProperty, Bririfen.Grey, Bririfen.Grey);
    internal static readonly Style<Controls.FunctionBlockControl> FunctionBlockEnteredStyle =
        new Style<Controls.FunctionBlockControl>()
            .AddAppThemeBinding(Controls.FunctionBlockControl.BackgroundColorProperty, Bririfen.Blue, Bririfen.OilGas);

    #region Button
    /// <summary>
    /// Traced in the light theme, the primary family gives a background of OilGas for base, OilGas
    /// at half opacity for disabled, Blue for pointer-over and Mobile for pressed. In the dark
    /// theme, base and pointer-over swap to Blue and OilGas. Text stays Grey in all four.
    /// </summary>
    internal static readonly Style<Controls.ButtonControl> ButtonPrimaryStyle = new Style<Controls.ButtonControl>()
        .AddAppThemeBinding(Controls.ButtonControl.BackgroundColorProperty, Bririfen.OilGas, Bririfen.Blue)
        .AddAppThemeBinding(Controls.ButtonControl.TextColorProperty, Bririfen.Grey, Bririfen.Grey)
        .ApplyToDerivedTypes(true);
    internal static readonly Style<Controls.ButtonControl> ButtonPrimaryDisabledStyle = new Style<Controls.ButtonControl>()
        .AddAppThemeBinding(Controls.ButtonControl.BackgroundColorProperty, Bririfen.OilGas.WithAlpha(0.5f), Bririfen.Blue.WithAlpha(0.5f))
        .AddAppThemeBinding(Controls.ButtonControl.TextColorProperty, Bririfen.Grey, Bririfen.Grey)
        .ApplyToDerivedTypes(true);

    internal static readonly Style<Controls.ButtonControl> ButtonPrimaryPointerOverStyle = new Style<Controls.ButtonControl>()
        .AddAppThemeBinding(Controls.ButtonControl.BackgroundColorProperty, Bririfen.Blue, Bririfen.OilGas)
        .AddAppThemeBinding(Controls.ButtonControl.TextColorProperty, Bririfen.Grey, Bririfen.Grey)
        .ApplyToDerivedTypes(true);

    internal static readonly Style<Controls.ButtonControl> ButtonPrimaryPressedStyle = new Style<Controls.ButtonControl>()
        .AddAppThemeBinding(Controls.ButtonControl.BackgroundColorProperty, Bririfen.Mobile, Bririfen.Mobile)
        .AddAppThemeBinding(Controls.ButtonControl.TextColorProperty, Bririfen.Grey, Bririfen.Grey)
        .ApplyToDerivedTypes(true);

    /// <summary>
    /// Unlike the primary styles, the secondary pair does not call ApplyToDerivedTypes. The light
    /// theme gives Grey text on DarkerGrey, and the dark theme gives DarkGrey on DarkestGrey.
    /// </summary>
    internal static readonly Style<Controls.ButtonControl> ButtonSecondaryStyle = new Style<Controls.ButtonControl>()
        .AddAppThemeBinding(Controls.ButtonControl.BackgroundColorProperty, Bririfen.DarkerGrey, Bririfen.DarkestGrey)
        .AddAppThemeBinding(Controls.ButtonControl.TextColorProperty, Bririfen.Grey, Bririfen.DarkGrey);

    /// <summary>
    /// Pointer-over gives DarkestGrey text on Grey in light and Grey text on DarkerGrey in dark.
    /// </summary>
    internal static readonly Style<Controls.ButtonControl> ButtonSecondaryPointerOverStyle = new Style<Controls.ButtonControl>()
        .AddAppThemeBinding(Controls.ButtonControl.BackgroundColorProperty, Bririfen.Grey, Bririfen.DarkerGrey)
        .AddAppThemeBinding(Controls.ButtonControl.TextColorProperty, Bririfen.DarkestGrey, Bririfen.Grey);
    #endregion Button

    /// <summary>
    /// OnColor is OilGas and ThumbColor is Blue in both themes.
    /// </summary>
    internal static readonly Style<Switch> SwitchStyle = new Style<Switch>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.Switch.OnColorProperty, Bririfen.OilGas, Bririfen.OilGas)
        .AddAppThemeBinding(Microsoft.Maui.Controls.Switch.ThumbColorProperty, Bririfen.Blue, Bririfen.Blue);

    /// <summary>
    /// The disabled on-colour is DarkerGrey in light and DarkGrey in dark, and the thumb is
    /// Anthrazit in both.
    /// </summary>
    internal static readonly Style<Microsoft.Maui.Controls.Switch> SwitchDisabledStyle = new Style<Microsoft.Maui.Controls.Switch>()
        .AddAppThemeBinding(Microsoft.Maui.Controls.Switch.OnColorProperty, Bririfen.DarkerGrey, Bririfen.DarkGrey)
        .AddAppThemeBinding(Microsoft.Maui.Controls.Switch.ThumbColorProperty, Bririfen.Anthrazit, Bririfen.Anthrazit);
    #endregion Styles
}
