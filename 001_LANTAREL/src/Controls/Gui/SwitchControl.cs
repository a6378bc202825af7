using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls.Internals;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls.Gui;

/// <summary>
/// A switch control for GUI applications that allows binding to a boolean parameter and provides status or label display.
/// </summary>
internal class SwitchControl : GuiControlBase
{
    #region Fields

    private readonly Label _label;
    private bool _isToggled;
    private readonly Switch _switch;
    private bool _disposed;

    #endregion

    #region Constructor

    private readonly GuiSwitchModel _guiSwitch;
    private bool _suppressIsToggledChangedEvent;

    /// <summary>
    /// Initializes a new instance of the <see cref="SwitchControl"/> class with the specified GUI control model.
    /// </summary>
    /// <param name="gui">The GUI switch model containing configuration and display options.</param>
    public SwitchControl(GuiSwitchModel gui) : base(gui)
    {
        IsEditable = true;
        _guiSwitch = gui;

        _switch = new Switch
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center
        };
        // The two-way binding sends every tap on the switch through the IsToggled setter, so user
        // toggles and model updates take the same path.
        _switch.Bind(Switch.IsToggledProperty, nameof(IsToggled), BindingMode.TwoWay, source: this);

        _label = new Label
        {
            Style = AppStyles.LabelTextStyle,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Start,
            VerticalTextAlignment = TextAlignment.Center,
            HeightRequest = RasterSize(gui.Height),
            IsVisible = false
        };

        Content = new Grid
        {
            Children =
            {
                _switch,
                _label
            }
        };

        SetDimensions(gui);

        _switch.VisualStateGroupExtend(AppStyles.SwitchStyle, AppStyles.SwitchDisabledStyle);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets whether the switch is toggled on or off.
    /// </summary>
    public bool IsToggled
    {
        get => _isToggled;
        // SetConfirmed is async void, so the setter returns before any transmit finishes, while
        // _isToggled is already updated.
        set => SetConfirmed(_isToggled, value);
    }

    /// <summary>
    /// Identifies the Parameter property, which determines the data source model for GUI applications.
    /// </summary>
    public static readonly BindableProperty ParameterProperty =
        BindableProperty.Create("Parameter",
            typeof(ParameterModel),
            typeof(SwitchControl),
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
        if (_disposed) return;

        if (disposing)
        {
            if (Parameter != null)
            {
                Parameter.PropertyChanged -= OnParameterChanged;
            }

            _switch.ClearValue(Switch.IsToggledProperty);
            _switch.DisposeVisualStateGroup();
            this.ClearValue(ParameterProperty);
        }

        _disposed = true;
        base.Dispose(disposing);
    }

    #endregion

    #region Events

    /// <summary>
    /// Called when an observable or bindable property has been changed.
    /// </summary>
    protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);

        switch (propertyName)
        {
            case nameof(IsEnabled):
                // When disabled, the switch is hidden and the label shows the on/off text in its
                // place.
                _switch.IsVisible = IsEnabled;
                _label.IsVisible = !IsEnabled;
                break;
        }
    }

    /// <summary>
    /// Handles the PropertyChanged event of the Parameter control and updates the UI elements accordingly.
    /// </summary>
    private void OnParameterChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only Value changes matter; other model notifications are ignored.
        if (e.PropertyName != nameof(Parameter.Value)) return;
        // When the new value equals _isToggled, SetConfirmed does nothing. This stops the
        // write-back to Parameter.Value in SetConfirmed from looping through this handler.
        IsToggled = Parameter.Value.ToBool();

        _label.Text = _boolToStringConverter.Convert(IsToggled, typeof(string), new List<string> { AppResources.on, AppResources.off }, Thread.CurrentThread.CurrentUICulture) as string;
    }

    /// <summary>
    /// Acts only when the value changes. The device is contacted only when it is connected, the
    /// control is not Offline, and no parameter is being assigned. Otherwise only the stored value
    /// is updated.
    /// </summary>
    private async void SetConfirmed(bool oldValue, bool newValue)
    {
        if (newValue != oldValue)
        {
            _isToggled = newValue;
            var val = (Value)newValue;

            // _suppressIsToggledChangedEvent is checked here, so loading a value from a newly
            // assigned parameter never transmits it back to the device.
            if (Parameter.Address.Device is { IsConnected: true } && !_guiSwitch.Options.HasFlag(GuiModelBase.ControlOptions.Offline) && !_suppressIsToggledChangedEvent)
            {
                // If Transmit reports failure, Parameter.Value keeps its old value and _isToggled
                // is set back to the old state, so the switch follows the model again.
                if (await Parameter.Transmit(0, new Value(val.ToString())))
                {
                    // Writing Value raises the model's PropertyChanged, which refreshes the label
                    // in OnParameterChanged.
                    Parameter.Value = new Value(val.ToString());

                    OnPropertyChanged(nameof(IsToggled));
                }
                else
                {
                    _isToggled = oldValue;

                    OnPropertyChanged(nameof(IsToggled));
                }
            }
            else
            {
                Parameter.Value = new Value(val.ToString());

                OnPropertyChanged(nameof(IsToggled));
            }

            ToolTip = _boolToStringConverter.Convert(IsToggled, typeof(string), new List<string> { AppResources.on, AppResources.off }, Thread.CurrentThread.CurrentUICulture) as string;
        }
    }

    private readonly Converters.BoolToStringConverter _boolToStringConverter = new();

    private static void ParameterPropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is not SwitchControl control) return;

        if (oldValue is ParameterModel oldElement)
            oldElement.PropertyChanged -= control.OnParameterChanged;

        if (newValue is ParameterModel element)
        {
            element.PropertyChanged += control.OnParameterChanged;
            // Subscribing happens before the initial assignment. The write-back in SetConfirmed
            // then reaches OnParameterChanged, which ends as a no-op because the value is equal.
            control._suppressIsToggledChangedEvent = true;

            control.IsToggled = element.Value.ToBool();
            control._label.Text = control._boolToStringConverter.Convert(control.IsToggled, typeof(string), new List<string> { AppResources.on, AppResources.off }, Thread.CurrentThread.CurrentUICulture) as string;
            control.ToolTip = control._boolToStringConverter.Convert(control.IsToggled, typeof(string), new List<string> { AppResources.on, AppResources.off }, Thread.CurrentThread.CurrentUICulture) as string;

            // Clearing the flag right away is enough: with the flag set, SetConfirmed takes the
            // branch without an await and finishes before this line.
            control._suppressIsToggledChangedEvent = false;
        }

        if (oldValue is ParameterModel old)
        {
            old.PropertyChanged -= control.OnParameterChanged;
        }
    }

    #endregion
}
