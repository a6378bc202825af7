/*
 * Draws a grey ring with a "+" at the top and a "-" at the bottom. The view acts as its own
 * drawable, so Draw runs whenever the GraphicsView redraws.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using LANTAREL.PageModels.Base;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Views
{
    internal class DifferencerView : GraphicsView, IDrawable
    {
        #region Constructors

        public DifferencerView()
        {
            // Registering itself as the drawable sends every redraw into Draw below.
            Drawable = this;
        }

        #endregion

        #region Control Events

        public void Draw(ICanvas canvas, RectF dirtyRect)
        {
            canvas.Antialias = true;
            canvas.StrokeColor = Bririfen.Grey;
            canvas.StrokeSize = 4;
            // The ellipse is inset by 2 on each side, half the stroke size of 4, so the ring stays
            // inside the bounds. For a 40 by 40 area this draws at (2, 2) with size 36 by 36.
            canvas.DrawEllipse(2, 2, dirtyRect.Width - 4, dirtyRect.Height - 4);

            canvas.Font = new Microsoft.Maui.Graphics.Font("RobotoRegular");
            canvas.FontColor = Colors.White;
            canvas.FontSize = 18;
            canvas.DrawString("+", dirtyRect, HorizontalAlignment.Center, VerticalAlignment.Top);
            canvas.DrawString("-", dirtyRect, HorizontalAlignment.Center, VerticalAlignment.Bottom);
        }

        #endregion
    }
}
