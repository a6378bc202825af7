/*
 * Draws a horizontal progress fill whose width follows Percent. Changing Percent invalidates the
 * view, and the drawable reads Percent from the control again on each draw.
 */
using LANTAREL.Resources.Styles;
using LANTAREL.Views;

namespace LANTAREL.Controls
{
    internal class ProgressBarControl : GraphicsView
    {
        public ProgressBarControl()
        {
            // The drawable keeps a reference to this control, so Draw always sees the current
            // Percent.
            Drawable = new BindingDrawable(this);
        }

        public static readonly BindableProperty PercentProperty = BindableProperty.Create(
            nameof(Percent),
            typeof(float),
            typeof(ProgressBarControl),
            defaultValue: (0f),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: PercentPropertyChanged);

        public float Percent
        {
            get => (float)GetValue(PercentProperty);
            set => SetValue(PercentProperty, value);
        }

        private static void Invalidate(BindableObject bindable, object oldValue, object newValue)
        {
            ((BindingView)bindable).Invalidate();
        }

        /// <summary>
        /// Asks for a redraw on each Percent change.
        /// </summary>
        private static void PercentPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ProgressBarControl pc)
            {
                pc.Invalidate();
            }
        }

        internal class BindingDrawable(ProgressBarControl container) : IDrawable
        {
            private readonly ProgressBarControl _container = container;

            public void Draw(ICanvas canvas, RectF dirtyRect)
            {
                canvas.Antialias = true;

                // Percent runs on a 0-to-100 scale and is not clamped here. For example, 25 on a
                // rect 200 wide gives a fill 50 wide, and 0 gives zero width.
                float ProgressSize = dirtyRect.Width * (_container.Percent / 100);

                // Only the filled part is drawn, with corner radius 3; nothing is painted for the
                // rest of the width.
                canvas.FillColor = Bririfen.Grey;
                canvas.FillRoundedRectangle(0, 0, ProgressSize, dirtyRect.Height, 3);
            }
        }
    }
}
