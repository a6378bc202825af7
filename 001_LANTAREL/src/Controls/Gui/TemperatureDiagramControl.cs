/*
 * Shows six temperature ranges as read-only entries placed above a painted gradient strip that
 * carries the range labels. The constructor builds a fixed list of six sections, shares it with
 * the drawing object and binds one entry's text to each section's Value. When a ParameterModel is
 * assigned, the control copies its collection values into the sections and subscribes to its
 * PropertyChanged, so each later Value change repeats that copy and the bindings push the new text
 * into the entries. Disposing detaches the handler and clears the parameter.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Layouts;
using GARRIRIA.Models.Factory;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Gui;

namespace LANTAREL.Controls.Gui;

/// <summary>
/// A temperature diagram control for GUI applications that allows binding to a collection of temperature values and
/// displays them in a customizable diagram.
/// </summary>
internal class TemperatureDiagramControl : GuiControlBase
{
    #region Fields

    private readonly Grid _content;
    private readonly TemperatureDiagram _diagram;
    private readonly List<Section> _sections;
    private bool _disposed;

    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="TemperatureDiagramControl"/> class with the specified GUI temperature diagram
    /// model.
    /// </summary>
    /// <param name="gui">The GUI temperature diagram model containing configuration for the diagram sections and appearance.</param>
    public TemperatureDiagramControl(GuiTemperatureDiagramModel gui) : base(gui)
    {
        // The six sections fix both the column count and how many values are read from the
        // parameter; each Value starts as "0" until Update replaces it, and the first two labels
        // use white text because they sit over the blue end of the gradient.
        _sections =
        [
            new Section { Label = "< 0" + AppResources.celcius_short, Color = Colors.White, Value = "0" },
            new Section { Label = "0 - 40" + AppResources.celcius_short, Color = Colors.White, Value = "0" },
            new Section { Label = "40 - 60" + AppResources.celcius_short, Color = Colors.Black, Value = "0" },
            new Section { Label = "60 - 70" + AppResources.celcius_short, Color = Colors.Black, Value = "0" },
            new Section { Label = "70 - 80" + AppResources.celcius_short, Color = Colors.Black, Value = "0" },
            new Section { Label = "> 80" + AppResources.celcius_short, Color = Colors.Black, Value = "0" },
        ];
        _diagram = new TemperatureDiagram(_sections);

        // Six equal star columns line up with the six sections; row 0 holds the entries and row 1
        // holds the diagram spanning all columns.
        _content = new Grid
        {
            ColumnDefinitions =
            [
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star },
            ],
            RowDefinitions =
            [
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Star },
            ],
            RowSpacing = 5,
            ColumnSpacing = 5
        };
        for (var i = 0; i < _sections.Count; i++)
        {
            // Each entry only displays: it is read-only, follows the control's IsEnabled, and
            // takes its Text from section i's Value, which notifies on change.
            var entry = new Entry
            {
                IsTextPredictionEnabled = false,
                IsSpellCheckEnabled = false,
                IsReadOnly = true,
                HorizontalTextAlignment = TextAlignment.Center
            }
            .Bind(VisualElement.IsEnabledProperty, nameof(IsEnabled), source: this)
            .Bind(Entry.TextProperty, nameof(Section.Value), source: _sections[i])
            .Row(0).Column(i);
            entry.VisualStateGroupExtend(AppStyles.EntryStyle, AppStyles.EntryDisabledStyle);
            _content.Children.Add(entry);
        }
        // The diagram occupies the second row across all six columns, with its height taken from
        // RasterSize(0.4).
        _content.Children.Add(_diagram.Height(RasterSize(0.4)).Row(1).ColumnSpan(6));
        if (gui.Margins != null)
            _content.Margin = CreateRasterThickness(gui.Margins);

        Content = _content;
        SetDimensions(gui);
    }

    #endregion

    #region Section

    /// <summary>
    /// Only Value raises PropertyChanged; Label and Color are read directly by the drawing code
    /// whenever it paints.
    /// </summary>
    private class Section : INotifyPropertyChanged
    {
        public string Label { get; set; }
        public Color Color { get; set; }

        private string _value;
        public string Value
        {
            get => _value;
            set
            {
                // The notification is raised on every assignment, even when the string is
                // unchanged, so the bound entry refreshes on each Update.
                _value = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    #endregion Section

    #region Properties

    /// <summary>
    /// Identifies the Parameter property, which determines the data source model for GUI applications.
    /// </summary>
    public static readonly BindableProperty ParameterProperty =
        BindableProperty.Create("Parameter",
            typeof(ParameterModel),
            typeof(TemperatureDiagramControl),
            propertyChanged: ParameterPropertyChanged,
            defaultBindingMode: BindingMode.OneWay);

    /// <summary>
    /// Gets or sets the underlying <see cref="ParameterModel"/> instance that provides model validation, and value binding support for this object in GUI
    /// applications.
    /// </summary>
    public ParameterModel Parameter
    {
        get => (ParameterModel)GetValue(ParameterProperty);
        set => SetValue(ParameterProperty, value);
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Called when the element is being disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The flag keeps a second Dispose call from detaching handlers again or calling the base
        // twice.
        if (_disposed) return;

        if (disposing)
        {
            if (Parameter != null)
            {
                Parameter.PropertyChanged -= OnParameterChanged;
            }

            // Resetting the property to its null default runs ParameterPropertyChanged with the
            // old model, which detaches the handler once more; removing a handler that is no
            // longer attached has no effect.
            this.ClearValue(ParameterProperty);
        }

        _disposed = true;
        base.Dispose(disposing);
    }

    #endregion

    #region Events

    /// <summary>
    /// Handles the PropertyChanged event of the Parameter control and updates the UI elements accordingly.
    /// </summary>
    private void OnParameterChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Changes to any other model property are ignored; only a new Value refreshes the
        // sections.
        if (e.PropertyName != nameof(Parameter.Value)) return;
        Update();
    }

    /// <summary>
    /// Updates the current instance to reflect the latest state.
    /// </summary>
    private void Update()
    {
        // A model that is not a collection leaves the sections at their previous values; otherwise
        // indexes 0 through 5 are copied in order, one per section, matching the label order from
        // "< 0" to "> 80".
        if (!Parameter.IsCollection) return;
        for (var i = 0; i < _sections.Count; i++)
            _sections[i].Value = Parameter.Value[i];
    }

    /// <summary>
    /// Called by the bindable property on every change of Parameter: it detaches from the old model
    /// and, when a new one is given, fills the sections before subscribing.
    /// </summary>
    private static void ParameterPropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is not TemperatureDiagramControl control) return;

        if (oldValue is ParameterModel oldElement)
            oldElement.PropertyChanged -= control.OnParameterChanged;

        if (newValue is ParameterModel element)
        {
            // Calling Update first makes the entries show the new model's current values at once
            // instead of waiting for its next Value change.
            control.Update();

            element.PropertyChanged += control.OnParameterChanged;
        }
    }

    #endregion

    #region TemperatureDiagram

    private class TemperatureDiagram : GraphicsView
    {
        public TemperatureDiagram(List<Section> sections)
        {
            Drawable = new Diagram(sections);
        }

        /// <summary>
        /// The diagram keeps a reference to the same list the control owns, so the labels and
        /// colors it draws are the sections' own.
        /// </summary>
        private class Diagram(List<Section> sections) : IDrawable
        {
            public void Draw(ICanvas canvas, RectF dirtyRect)
            {
                var width = dirtyRect.Width;
                var height = dirtyRect.Height;
                // Every section gets an equal slice of the width; for example, a 600-wide rect
                // gives 100 per label.
                var segmentWidth = width / sections.Count;

                // The gradient runs horizontally from left to right across the fill rect: blue at
                // the left edge, green a third of the way in, yellow at two thirds and red at the
                // right edge.
                LinearGradientBrush gradient = new()
                {
                    StartPoint = new Point(0, 0),
                    EndPoint = new Point(1, 0),
                };
                gradient.GradientStops.Add(new GradientStop(Colors.Blue, 0.0f));
                gradient.GradientStops.Add(new GradientStop(Colors.Green, 0.33f));
                gradient.GradientStops.Add(new GradientStop(Colors.Yellow, 0.66f));
                gradient.GradientStops.Add(new GradientStop(Colors.Red, 1.0f));

                canvas.SetFillPaint(gradient, dirtyRect);
                // A corner radius of 0 fills a plain rectangle.
                canvas.FillRoundedRectangle(dirtyRect, 0);

                canvas.Font = new Microsoft.Maui.Graphics.Font("RobotoBold");
                canvas.FontSize = 14;
                for (var i = 0; i < sections.Count; i++)
                {
                    canvas.FontColor = sections[i].Color;
                    // With 100-wide segments, section 2 gets x from 200 to 300 at full height, and
                    // its label is centered in that box.
                    var rect = new RectF(i * segmentWidth, 0, segmentWidth, height);
                    canvas.DrawString(sections[i].Label, rect, HorizontalAlignment.Center, VerticalAlignment.Center);
                }
            }
        }
    }
    #endregion
}
