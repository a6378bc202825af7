/*
 * Draws a binding connector itself: the view is its own drawable, and each Draw paints a 2-unit
 * vertical line through the middle of the dirty rectangle with one centered mark chosen by the
 * variant fixed at construction. Changing ForegroundColor invalidates the view so it repaints in
 * the new color.
 */
using LANTAREL.Resources.Styles;

namespace LANTAREL.Views
{
    /// <summary>
    /// The connector between two parts of a diagram: a vertical line in ForegroundColor whose
    /// middle mark tells the binding, an arrow for Expected, a ring for Current, a bar for Weight
    /// and a diamond for Symbol.
    /// </summary>
    internal class BindingView : GraphicsView, IDrawable
    {
        public static readonly BindableProperty ForegroundColorProperty = BindableProperty.Create(
            nameof(ForegroundColor), typeof(Color), typeof(BindingView), Bririfen.DarkestGrey, propertyChanged: Invalidate);

        /// <summary>
        /// Set once in the constructor; there is no property to change the mark later.
        /// </summary>
        private readonly GuiModelBase.BindingVariants _variant;

        public BindingView(GuiModelBase.BindingVariants variant, double height)
        {
            _variant = variant;
            HeightRequest = height;
            Drawable = this;
            Style = AppStyles.BindingViewStyle;
        }

        public Color ForegroundColor
        {
            get => (Color)GetValue(ForegroundColorProperty);
            set => SetValue(ForegroundColorProperty, value);
        }

        /// <summary>
        /// Callback for ForegroundColor changes; Invalidate asks the graphics view to call Draw
        /// again.
        /// </summary>
        private static void Invalidate(BindableObject bindable, object oldValue, object newValue) => ((BindingView)bindable).Invalidate();

        public void Draw(ICanvas canvas, RectF dirtyRect)
        {
            canvas.Antialias = true;
            canvas.StrokeColor = ForegroundColor;
            canvas.FillColor = ForegroundColor;
            canvas.StrokeSize = 2;

            var x = dirtyRect.Center.X;
            var y = dirtyRect.Center.Y;
            canvas.DrawLine(x, dirtyRect.Top, x, dirtyRect.Bottom);

            // Every mark sits within 6 units of the center; for example at center (10, 20) the
            // Expected arrow is a filled triangle from (4, 17) and (16, 17) to (10, 25), pointing
            // down the line.
            switch (_variant)
            {
                case GuiModelBase.BindingVariants.Expected:
                    var arrow = new PathF(x - 6, y - 3);
                    arrow.LineTo(x + 6, y - 3);
                    arrow.LineTo(x, y + 5);
                    arrow.Close();
                    canvas.FillPath(arrow);
                    break;
                case GuiModelBase.BindingVariants.Current:
                    // Current is a stroked, unfilled ring of radius 5, so the line drawn before it
                    // shows through its inside.
                    canvas.DrawCircle(x, y, 5);
                    break;
                case GuiModelBase.BindingVariants.Weight:
                    canvas.FillRectangle(x - 6, y - 2, 12, 4);
                    break;
                case GuiModelBase.BindingVariants.Symbol:
                    var diamond = new PathF(x, y - 6);
                    diamond.LineTo(x + 6, y);
                    diamond.LineTo(x, y + 6);
                    diamond.LineTo(x - 6, y);
                    diamond.Close();
                    canvas.FillPath(diamond);
                    break;
            }
        }
    }
}
