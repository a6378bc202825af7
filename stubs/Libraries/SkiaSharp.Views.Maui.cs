// Stand-in for SkiaSharp.Views.Maui (not served by the package registry here): the renderer's part
// the app calls. There is no screen, so nothing paints the canvas views.
using SkiaSharp;

namespace SkiaSharp.Views.Maui
{
    public class SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) : EventArgs
    {
        public SKSurface Surface { get; } = surface;
        public SKImageInfo Info { get; } = info;
    }

    public static class Extensions
    {
        public static SKColor ToSKColor(this Microsoft.Maui.Graphics.Color color)
        {
            color.ToRgba(out var red, out var green, out var blue, out var alpha);
            return new SKColor(red, green, blue, alpha);
        }
    }
}

namespace SkiaSharp.Views.Maui.Controls
{
    /// <summary>
    /// A view that a renderer paints through OnPaintSurface; without a screen no paint is asked for.
    /// </summary>
    public class SKCanvasView : View
    {
        public void InvalidateSurface() { }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) { }
    }
}

namespace SkiaSharp.Views.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseSkiaSharp(this MauiAppBuilder builder) => builder;
    }
}
