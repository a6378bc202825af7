/*
 * Shows a splash banner whose height follows its width, with an image stretched over the whole
 * area and two right-aligned text labels on top. Each label's formatted text is split into two
 * spans. In each label, the first span takes the view's accent color and the second its text
 * color, both take its font family and size, and the label takes its shadow. These values come
 * from the bindable properties declared here, so a style or caller sets them once on the view and
 * the bindings carry them down.
 */
#nullable enable
using System;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using LANTAREL.Controls;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Views;

internal class SplashScreenView : BorderControl
{
    private readonly AbsoluteLayout _content;

    private readonly Image _image;

    private readonly VerticalStackLayout _text;

    /// <summary>
    /// Width-to-height ratio that MeasureOverride uses to derive the height.
    /// </summary>
    private const double _aspect = 3.388;

    public SplashScreenView()
    {
        _image = new Image
        {
            Aspect = Aspect.AspectFill,
            Source = "bririfen_brivevik.png"
        };

        // Spans 0 and 1 are indexed below, so the split must yield at least two spans.
        var multilinePlain = AppResources.jalnenex_long_1.SplitIntoSpans(2);

        // The explicit source ties each span to this view whatever its binding context is, and
        // OneWay carries changes only from the view to the span.
        multilinePlain.Spans[0]
                      .Bind(Span.FontFamilyProperty, static (SplashScreenView svm) => svm.FontFamily, mode: BindingMode.OneWay, source: this)
                      .Bind(Span.FontSizeProperty, static (SplashScreenView svm) => svm.FontSize, mode: BindingMode.OneWay, source: this)
                      .Bind(Span.TextColorProperty, static (SplashScreenView svm) => svm.AccentColor, mode: BindingMode.OneWay, source: this);

        multilinePlain.Spans[1]
                      .Bind(Span.FontFamilyProperty, static (SplashScreenView svm) => svm.FontFamily, mode: BindingMode.OneWay, source: this)
                      .Bind(Span.FontSizeProperty, static (SplashScreenView svm) => svm.FontSize, mode: BindingMode.OneWay, source: this)
                      .Bind(Span.TextColorProperty, static (SplashScreenView svm) => svm.TextColor, mode: BindingMode.OneWay, source: this);

        var multilineOutlined = AppResources.jalnenex_long_2.SplitIntoSpans(2);

        multilineOutlined.Spans[0]
                         .Bind(Span.FontFamilyProperty, static (SplashScreenView svm) => svm.FontFamily, mode: BindingMode.OneWay, source: this)
                         .Bind(Span.FontSizeProperty, static (SplashScreenView svm) => svm.FontSize, mode: BindingMode.OneWay, source: this)
                         .Bind(Span.TextColorProperty, static (SplashScreenView svm) => svm.AccentColor, mode: BindingMode.OneWay, source: this);

        multilineOutlined.Spans[1]
                         .Bind(Span.FontFamilyProperty, static (SplashScreenView svm) => svm.FontFamily, mode: BindingMode.OneWay, source: this)
                         .Bind(Span.FontSizeProperty, static (SplashScreenView svm) => svm.FontSize, mode: BindingMode.OneWay, source: this)
                         .Bind(Span.TextColorProperty, static (SplashScreenView svm) => svm.TextColor, mode: BindingMode.OneWay, source: this);

        // The right margin of 10 keeps the right-aligned labels off the edge, and both labels bind
        // their shadow to the Shadow declared in this class, not the inherited one.
        _text = new VerticalStackLayout
        {
            Margin = new Thickness(0, 0, 10, 0),
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End,
            Children =
            {
                new Label
                {
                    FormattedText = multilinePlain,
                    HorizontalOptions = LayoutOptions.End
                }
                .Bind(Label.ShadowProperty, static (SplashScreenView svm) => svm.Shadow, mode: BindingMode.OneWay, source: this),
                new Label
                {
                    FormattedText = multilineOutlined,
                    HorizontalOptions = LayoutOptions.End
                }
                .Bind(Label.ShadowProperty, static (SplashScreenView svm) => svm.Shadow, mode: BindingMode.OneWay, source: this)
            }
        };

        _content = new AbsoluteLayout();

        // With flags All every component is proportional, so 0,0,1,1 covers the whole layout, and
        // AspectFill crops the image instead of distorting it.
        AbsoluteLayout.SetLayoutBounds(_image, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(_image, AbsoluteLayoutFlags.All);
        _content.Children.Add(_image);

        // Only the position is proportional, so the stack keeps its natural size and sits at 70%
        // of the free horizontal space (layout width minus stack width), centered vertically.
        AbsoluteLayout.SetLayoutBounds(_text, new Rect(.7, .5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
        AbsoluteLayout.SetLayoutFlags(_text, AbsoluteLayoutFlags.PositionProportional);
        _content.Children.Add(_text);

        Content = _content;
        // Until a style or caller sets them, FontSize stays at its default 0, and FontFamily, the
        // colors and Shadow stay null.
        Style = AppStyles.SplashScreenStyle;
        HorizontalOptions = LayoutOptions.Start;
        VerticalOptions = LayoutOptions.Start;
    }

    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(SplashScreenView), defaultBindingMode: BindingMode.OneWay);

    public string? FontFamily
    {
        get => (string?)GetValue(FontFamilyProperty);
        set => SetValue(FontFamilyProperty, value);
    }

    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SplashScreenView), 0d, defaultBindingMode: BindingMode.OneWay);

    public double FontSize
    {
        get => (double)GetValue(FontSizeProperty);
        set => SetValue(FontSizeProperty, value);
    }

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SplashScreenView), defaultBindingMode: BindingMode.OneWay);

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }

    public static readonly BindableProperty AccentColorProperty = BindableProperty.Create(nameof(AccentColor), typeof(Color), typeof(SplashScreenView), defaultBindingMode: BindingMode.OneWay);

    public Color AccentColor
    {
        get => (Color)GetValue(AccentColorProperty);
        set => SetValue(AccentColorProperty, value);
    }

    /// <summary>
    /// Hides the inherited Shadow, so a value set through this property reaches the two labels
    /// through their bindings.
    /// </summary>
    public new static readonly BindableProperty ShadowProperty = BindableProperty.Create(nameof(Shadow), typeof(Shadow), typeof(SplashScreenView), defaultBindingMode: BindingMode.OneWay);

    public new Shadow? Shadow
    {
        get => (Shadow?)GetValue(ShadowProperty);
        set => SetValue(ShadowProperty, value);
    }

    protected override Size MeasureOverride(double widthConstraint, double heightConstraint)
    {
        // The base measure still runs for the content, but the size it returns is replaced.
        base.MeasureOverride(widthConstraint, heightConstraint);

        // Height follows width: a width constraint of 1000 gives 1000 / 3.388 ≈ 295.2.
        return new Size(widthConstraint, Math.Abs(widthConstraint / _aspect));
    }
}
