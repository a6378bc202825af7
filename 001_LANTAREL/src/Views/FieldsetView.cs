/*
 * Draws a rectangular frame on a SkiaSharp canvas, with an optional label that breaks the frame's
 * top edge. The label and font size are fixed when the view is built. Stroke and TextColor can be
 * bound, and each change to them redraws the surface. Each paint clears the canvas and draws the
 * label. It then clips out the area around the label, so the frame line drawn last skips that gap.
 * Without a label, the frame fills the whole surface.
 */
#nullable disable
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using LANTAREL.PageModels.Base;
using SkiaSharp;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace LANTAREL.Views
{
    internal class FieldsetView : SKCanvasView
    {
        #region Fields

        #region Private

        private readonly string _label;
        private readonly float _fontSize;
        /// <summary>
        /// Display density is read once here and turns the font size into surface pixels when
        /// painting.
        /// </summary>
        private readonly double _scaleFactor;

        #endregion

        #endregion

        #region Constructors

        public FieldsetView(string label, float fontSize)
        {
            _label = label;
            _fontSize = fontSize;
            _scaleFactor = Microsoft.Maui.Devices.DeviceDisplay.MainDisplayInfo.Density;
        }

        #endregion

        #region Control Properties

        #region Public

        public static readonly BindableProperty StrokeProperty = BindableProperty.Create(nameof(Stroke), typeof(Color), typeof(FieldsetView), Colors.Black, propertyChanged: ColorPropertyChanged);
        public Color Stroke
        {
            get => (Color)GetValue(StrokeProperty);
            set => SetValue(StrokeProperty, value);
        }

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(FieldsetView), Colors.Black, propertyChanged: ColorPropertyChanged);
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        #endregion

        #region Private

        private static void ColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a Color value triggers a repaint.
            if (bindable is FieldsetView fieldset && newValue is Color)
            {
                fieldset.InvalidateSurface();
            }
        }

        #endregion

        #endregion



        #region Control Events

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            base.OnPaintSurface(e);

            // clear
            SKCanvas canvas = e.Surface.Canvas;
            // Clearing without a colour leaves the surface transparent before each repaint.
            canvas.Clear();

            // rectangle
            float width = e.Info.Width;
            // These are the surface's pixel sizes, while the paddings below are plain pixel values
            // that are not scaled by density.
            float height = e.Info.Height;

            float paddingLeft = 10;
            float textPadding = 10;

            // label
            float textSize = (float)(_fontSize * _scaleFactor);

            SKRect rect;

            if (!string.IsNullOrEmpty(_label))
            {
                // text
                SKFont font = new()
                {
                    Size = textSize,
                    Typeface = SKTypeface.FromFamilyName("RobotoRegular"),
                    Edging = SKFontEdging.Antialias
                };

                font.MeasureText(_label, out SKRect textBounds);

                SKPaint paint = new()
                {
                    Color = TextColor.ToSKColor(),
                    IsAntialias = true
                };
                // The text starts at x = 20 and its baseline sits at y = textSize, so the label
                // hangs from the top of the surface.
                canvas.DrawText(_label, paddingLeft + textPadding, textSize, SKTextAlign.Left, font, paint);

                // box
                SKRect cutoutRect = new()
                {
                    Left = textBounds.Left + paddingLeft,
                    Right = textBounds.Right + paddingLeft + 2 * textPadding,
                    Bottom = textBounds.Bottom + textSize
                };
                // A Difference clip removes the gap around the label from later drawing and stays
                // in force until this paint ends. Top is left at 0, so the gap runs from the top
                // down to the text's bottom plus textSize. If the text bounds span 1 to 50, the
                // gap spans 11 to 80, which leaves 10 pixels on each side of the text drawn from
                // 20.
                canvas.ClipRect(cutoutRect, SKClipOperation.Difference, false);

                // SKRect takes left, top, right and bottom, so the frame's top edge sits at two
                // thirds of the text size. With a text size of 30 it sits at y = 20, which runs
                // through the label.
                rect = new(2, textSize / 3 * 2, width - 4, height - 1);
            }
            else
            {
                // Subtracting 1 keeps the right and bottom edges on the last pixel row and column.
                rect = new(0, 0, width - 1, height - 1);
            }

            SKPaint strokePaint = new()
            {
                Style = SKPaintStyle.Stroke,
                IsAntialias = false,

                Color = Stroke.ToSKColor(),
            };

            // Zero radii give square corners. The stroke paint sets no width, so Skia draws a
            // hairline.
            canvas.DrawRoundRect(rect, 0, 0, strokePaint);
        }

        #endregion
    }
}
