/*
 * Shows as label text the signal type that a parameter's value describes. Assigning Parameter
 * binds the label's text one-way to the model's Value through SignalTypeConverter, passing the GUI
 * model's Version as the converter parameter, so each value change is reformatted for that
 * version.
 */
using LANTAREL.Converters;

namespace LANTAREL.Controls;

internal class LabelSignalTypeControl : Gui.Base.GuiControlBase
{
    #region Bindable Property

    public static readonly BindableProperty ParameterProperty = BindableProperty.Create(
        nameof(Parameter),
        typeof(ParameterModel),
        typeof(LabelSignalTypeControl),
        default(ParameterModel),
        propertyChanged: ParameterPropertyChanged);

    #endregion

    #region Property

    private bool _disposed;

    /// <summary>
    /// Kept for its Version, which is read each time a parameter is bound.
    /// </summary>
    private GuiLabelSignalTypeModel _guiLabelSignalType;

    private readonly Label _label;
    private readonly SignalTypeConverter _signalTypeConverter;

    #endregion

    public LabelSignalTypeControl(GuiLabelSignalTypeModel gui) : base(gui)
    {
        _guiLabelSignalType = gui;
        _signalTypeConverter = new SignalTypeConverter();

        _label = new Label
            {
                Padding = CreateRasterThickness(gui.Paddings)
            }
            .CenterVertical();

        SetDimensions(gui);

        Content = _label;
    }

    public ParameterModel? Parameter
    {
        get => (ParameterModel?)GetValue(ParameterProperty);
        set => SetValue(ParameterProperty, value);
    }

    #region Functions

    protected override void Dispose(bool disposing)
    {
        if (_disposed) return;

        if (disposing)
        {
            // Only the parameter is cleared here; the label's text binding is left as it is.
            ClearValue(ParameterProperty);
        }

        _disposed = true;

        base.Dispose(disposing);
    }

    #endregion

    #region Events

    private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // A null new value leaves the previous binding in place; a new model replaces the earlier
        // text binding, and an empty string is shown when no value can be produced.
        if (bindable is LabelSignalTypeControl control && newValue is ParameterModel model)
            control._label.Bind(Label.TextProperty,
                getter: static (ParameterModel pm) => pm.Value,
                mode: BindingMode.OneWay,
                converter: control._signalTypeConverter,
                converterParameter: control._guiLabelSignalType.Version,
                source: model,
                fallbackValue: string.Empty);
    }

    #endregion
}
