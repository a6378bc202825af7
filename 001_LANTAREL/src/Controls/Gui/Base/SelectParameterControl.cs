/*
 * Maps a picker over fixed key and label pairs onto one bound parameter, both ways. A user pick
 * turns the chosen item's key into a Value and either sends it or stores it. A Value change on the
 * parameter moves the picker through TrySelect. TrySelect raises the suppress flag around its own
 * index change so that change is not sent back out. ParameterPropertyChanged moves the
 * PropertyChanged subscription from the old parameter to the new one, and Dispose removes both
 * handlers.
 */
using GARRIRIA.Models.Broker;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Controls.Gui.Base;

/// <summary>
/// A picker of the values a parameter may take. A choice is sent to a connected device and kept
/// only when the device accepts it, else the picker returns to the parameter's value; without a
/// connection it is only stored.
/// </summary>
internal abstract class SelectParameterControl : GuiControlBase
{
    private bool _disposed;
    /// <summary>
    /// True only while TrySelect sets the index, so the SelectedIndexChanged this raises returns at
    /// once.
    /// </summary>
    private bool _suppressSelectedItemChangedEvent;
    private readonly Picker _picker;
    private readonly List<KeyValuePair<uint, string>> _items;

    public static readonly BindableProperty ParameterProperty = BindableProperty.Create(
        nameof(Parameter), typeof(ParameterModel), typeof(SelectParameterControl), propertyChanged: ParameterPropertyChanged);

    protected SelectParameterControl(GuiModelBase gui, IGuiDimensions dimensions, IEnumerable<KeyValuePair<uint, string>> items) : base(gui)
    {
        IsEditable = true;
        // The picker shows only the labels, so a picker index is also the index into this copy,
        // where the key is read.
        _items = [.. items];
        _picker = new Picker { ItemsSource = _items.Select(item => item.Value).ToList() };
        _picker.SelectedIndexChanged += OnSelectedIndexChanged;
        _picker.VisualStateGroupExtend(AppStyles.PickerStyle, AppStyles.PickerDisabledStyle);
        Content = _picker;
        SetDimensions(dimensions);
    }

    public ParameterModel Parameter
    {
        get => (ParameterModel)GetValue(ParameterProperty);
        set => SetValue(ParameterProperty, value);
    }

    protected override void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            _picker.SelectedIndexChanged -= OnSelectedIndexChanged;
            if (Parameter != null)
            {
                Parameter.PropertyChanged -= OnParameterChanged;
            }
            ClearValue(ParameterProperty);
        }

        _disposed = true;
        base.Dispose(disposing);
    }

    private async void OnSelectedIndexChanged(object? sender, EventArgs e)
    {
        // SelectedIndex is -1 while nothing is selected, and a pick before a parameter is bound is
        // ignored.
        if (_picker.SelectedIndex < 0 || Parameter is null || _suppressSelectedItemChangedEvent)
        {
            return;
        }

        // The key becomes decimal text, e.g. key 3 gives Value("3").
        var value = new Value(_items[_picker.SelectedIndex].Key.ToString());
        // With no device or a disconnected one, Transmit is skipped and the value is stored
        // directly.
        if (Parameter.Address.Device is { IsConnected: true } && !await Parameter.Transmit(0, value))
        {
            // On rejection Parameter.Value stays as it was, and the picker is moved back to it
            // without sending again.
            TrySelect(Parameter.Value);
            return;
        }
        Parameter.Value = value;
    }

    private void OnParameterChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ParameterModel.Value))
        {
            TrySelect(Parameter.Value);
        }
    }

    /// <summary>
    /// A value not in the list selects the first item; selecting here never sends.
    /// </summary>
    private void TrySelect(Value value)
    {
        _suppressSelectedItemChangedEvent = true;
        // FindIndex gives -1 for an unknown key, which Math.Max lifts to index 0.
        _picker.SelectedIndex = Math.Max(0, _items.FindIndex(item => item.Key == value.ToUint()));
        _suppressSelectedItemChangedEvent = false;
    }

    private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Unhooks the replaced parameter so its later changes no longer move this picker.
        if (bindable is SelectParameterControl owner && oldValue is ParameterModel oldParameter)
        {
            oldParameter.PropertyChanged -= owner.OnParameterChanged;
        }

        if (bindable is SelectParameterControl control && newValue is ParameterModel parameter)
        {
            parameter.PropertyChanged += control.OnParameterChanged;
            // Brings the picker to the new parameter's current value at once, not only on its next
            // change.
            control.TrySelect(parameter.Value);
        }
    }
}
