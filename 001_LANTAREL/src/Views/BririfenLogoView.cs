/*
 * Draws a two-part logo by scaling fixed points from a 425.2 by 254.4 design space to the current
 * dirty rectangle, then filling two closed polygons in one color. The view is its own drawable, so
 * each redraw calls Draw, which builds a fresh Calculator from the rectangle size before placing
 * any point.
 */
#nullable enable
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Views;

internal class BririfenLogoView : GraphicsView, IDrawable
{
    public BririfenLogoView()
    {
        // Without this the GraphicsView has no drawable and paints nothing.
        Drawable = this;
    }

    public void Draw(ICanvas canvas, RectF dirtyRect)
    {
        // Width and height scale separately, so the logo stretches to fill the rectangle instead
        // of keeping its proportions.
        var calculator = new Calculator(dirtyRect.Width, dirtyRect.Height, 425.2f, 254.4f);

        var upperLeft = new PathF();

        // Zero stays zero under any scale, so it is passed without conversion.
        upperLeft.MoveTo(0.0f,    calculator.Y(133.5f));
        upperLeft.LineTo(calculator.X( 74.0f),  calculator.Y(133.5f));
        upperLeft.LineTo(calculator.X(121.6f),  calculator.Y(181.1f));
        upperLeft.LineTo(calculator.X(169.2f),  calculator.Y(133.5f));
        upperLeft.LineTo(calculator.X(256.0f),  calculator.Y(133.5f));
        upperLeft.LineTo(calculator.X(303.6f),  calculator.Y(181.1f));
        upperLeft.LineTo(calculator.X(351.2f),  calculator.Y(133.5f));
        upperLeft.LineTo(calculator.X(425.2f),  calculator.Y(133.5f));
        upperLeft.LineTo(calculator.X(303.6f),  calculator.Y(254.4f));
        upperLeft.LineTo(calculator.X(212.6f),  calculator.Y(164.0f));
        upperLeft.LineTo(calculator.X(121.3f),  calculator.Y(254.4f));
        upperLeft.Close();

        canvas.Antialias = true;
        // The fill color is set once here and is reused for the second path below.
        canvas.FillColor = Bririfen.Blue;
        canvas.FillPath(upperLeft);

        var lowerRight = new PathF();

        lowerRight.MoveTo(calculator.X(182.0f), calculator.Y(120.9f));
        lowerRight.LineTo(calculator.X(303.6f), 0.0f);
        lowerRight.LineTo(calculator.X(425.2f), calculator.Y(120.9f));
        lowerRight.LineTo(calculator.X(351.2f), calculator.Y(120.9f));
        lowerRight.LineTo(calculator.X(303.6f), calculator.Y(73.3f));
        lowerRight.LineTo(calculator.X(256.0f), calculator.Y(120.9f));
        lowerRight.Close();

        canvas.FillPath(lowerRight);
    }
    
    private class Calculator(float currentX, float currentY, float originX, float originY)
    {
        private readonly float _currentX = currentX;
        private readonly float _currentY = currentY;
        private readonly float _originX  = originX;
        private readonly float _originY  = originY;

        /// <summary>
        /// Reduces to current * factor / origin, so a view 850.4 wide maps design x 212.6 to 425.2.
        /// </summary>
        public float X(float factor) => _currentX / 100.0f * (factor / (_originX / 100.0f));
        
        public float Y(float factor) => _currentY / 100.0f * (factor / (_originY / 100.0f));
    }
}
