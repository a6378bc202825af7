/*
 * Draws a Skia canvas holding a square-cornered frame around the surface and a diagonal from
 * bottom-left to top-right, both in the Stroke color. Setting Stroke or MeasurePoints to a new
 * non-null value invalidates the surface, so OnPaintSurface redraws the figure with the current
 * Stroke.
 */
using GARRIRIA.Models.Factory;

using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;

namespace LANTAREL.Views;

internal class MeasurePointsView : SKCanvasView
{
    public static readonly BindableProperty StrokeProperty =
        BindableProperty.Create(
            nameof(Stroke),
            typeof(Color),
            typeof(MeasurePointsCollection),
            Colors.Black,
            BindingMode.OneWay,
            propertyChanged: ColorPropertyChanged);

    /// <summary>
    /// The bindable property for <see cref="MeasurePoints"/>.
    /// </summary>
    public static readonly BindableProperty MeasurePointsProperty =
        BindableProperty.Create(
            nameof(MeasurePoints),
            typeof(MeasurePointsCollection),
            typeof(MeasurePointsView),
            defaultValue: null,
            BindingMode.OneWay,
            propertyChanged: MeasurePointsPropertyChanged);

    public MeasurePointsView()
    {
    }

    public Color Stroke
    {
        get => (Color)GetValue(StrokeProperty);
        set => SetValue(StrokeProperty, value);
    }

    public MeasurePointsCollection MeasurePoints
    {
        get => (MeasurePointsCollection)GetValue(MeasurePointsProperty);
        set => SetValue(MeasurePointsProperty, value);
    }

    private static void ColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is MeasurePointsView view && newValue is Color color)
        {
            view.InvalidateSurface();
        }
    }

    private static void MeasurePointsPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // A null collection passes no pattern match, so clearing the property requests no repaint.
        if (bindable is MeasurePointsView view && newValue is MeasurePointsCollection points)
        {
            view.InvalidateSurface();
        }
    }

    protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
    {
        base.OnPaintSurface(e);
        var canvas = e.Surface.Canvas;
        var w = e.Info.Width;
        var h = e.Info.Height;
        // Clear without a color wipes the previous figure to transparent before redrawing.
        canvas.Clear();
        // Ending at w - 1 and h - 1 keeps the frame on the last pixel row and column, e.g. a
        // 100x50 surface gives (0,0) to (99,49).
        var rect = new SKRect(0, 0, w - 1, h - 1);
        // The default stroke width of zero draws hairlines, and with antialiasing off they have no
        // blended edges.
        var paint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            IsAntialias = false,
            Color = Stroke.ToSKColor(),
        };
        canvas.DrawRoundRect(rect, 0, 0, paint);
        // Skia's Y axis grows downward, so (0,h) is the bottom-left corner and (w,0) the
        // top-right.
        var start = new SKPoint() { X = 0, Y = h, };
        canvas.DrawLine(start, new SKPoint() { X = w, Y = 0, }, paint);
    }
}
