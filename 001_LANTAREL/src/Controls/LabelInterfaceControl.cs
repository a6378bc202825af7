/*
 * Shows, in a bordered label, the name of the device interface whose number a bound parameter
 * holds. Setting Parameter subscribes to the model's PropertyChanged and renders at once. Each
 * later Value change re-runs Update, which looks the number up in the device context's interface
 * table and formats the match through InterfaceNameConverter, or else shows the unassigned text.
 * Text and background colours flow from this control's own properties into the label and the
 * border by binding.
 */
using System.ComponentModel;
using LANTAREL.Converters;

namespace LANTAREL.Controls;

internal class LabelInterfaceControl : Gui.Base.GuiControlBase
{
    #region Bindable Properties

    /// <summary>
    /// Parameter whose Value holds an interface number; each assignment goes through
    /// ParameterPropertyChanged, which moves the event subscription to the new model.
    /// </summary>
    public static readonly BindableProperty ParameterProperty = BindableProperty.Create(
        nameof(Parameter),
        typeof(ParameterModel),
        typeof(LabelInterfaceControl),
        default(ParameterModel),
        propertyChanged: ParameterPropertyChanged);

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
        nameof(TextColor),
        typeof(Color),
        typeof(LabelInterfaceControl),
        Colors.Black);

    public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
        nameof(BackgroundColor),
        typeof(Color),
        typeof(LabelInterfaceControl),
        Colors.Grey);

    #endregion

    #region Property

    private bool _disposed;

    /// <summary>
    /// Nullable so Dispose can release it; Update treats a null device the same as an interface
    /// that was not found.
    /// </summary>
    private DeviceModel? Device { get; set; }
    private readonly GuiLabelInterfaceModel _guiLabelInterface;
    private readonly Label _label;

    private readonly InterfaceNameConverter _interfaceNameConverter;

    #endregion

    public LabelInterfaceControl(GuiLabelInterfaceModel gui, DeviceModel device) : base(gui)
    {
        _interfaceNameConverter = new InterfaceNameConverter();

        _guiLabelInterface = gui;
        Device = device;

        // The label stays transparent, and its text colour follows this control's TextColor
        // through a binding with this control as source.
        _label = new Label
            {
                FontFamily = "RobotoRegular",
                FontSize = 12,
                BackgroundColor = Colors.Transparent,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,

                Padding = CreateRasterThickness(gui.Paddings)
            }
            .Bind(Label.TextColorProperty,
                static (LabelInterfaceControl lic) => lic.TextColor, source: this)
            .CenterVertical();

        Style = LANTAREL.Resources.Styles.AppStyles.LabelInterfaceStyle;

        // The border, not the label, carries the background, bound to this control's
        // BackgroundColor.
        Content = new BorderControl
            {
                Content = _label
            }.Bind(VisualElement.BackgroundColorProperty,
                static (LabelInterfaceControl lic) => lic.BackgroundColor, source: this);

        SetDimensions(gui);
    }

    public ParameterModel? Parameter
    {
        get => (ParameterModel?)GetValue(ParameterProperty);
        set => SetValue(ParameterProperty, value);
    }

    public Color TextColor
    {
        get => (Color)GetValue(TextColorProperty);
        set => SetValue(TextColorProperty, value);
    }

    public Color BackgroundColor
    {
        get => (Color)GetValue(BackgroundColorProperty);
        set => SetValue(BackgroundColorProperty, value);
    }

    #region Functions

    protected override void Dispose(bool disposing)
    {
        // A second call does nothing.
        if (_disposed) return;

        if (disposing)
        {
            // The handler is removed while Parameter still returns the model it was attached to.
            if (Parameter is not null)
                Parameter.PropertyChanged -= OnParameterPropertyChanged;

            ClearValue(TextColorProperty);
            ClearValue(BackgroundColorProperty);
            ClearValue(ParameterProperty);

            Device = null;
        }

        _disposed = true;

        base.Dispose(disposing);
    }

    #endregion

    #region Events

    private void OnParameterPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only Value changes trigger a refresh; other notifications from the model are ignored.
        if (e.PropertyName == nameof(Parameter.Value))
            Update(Parameter!.Value);
    }
    
    private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Detaching from the previous model first stops a replaced parameter from still updating
        // this control.
        if (bindable is LabelInterfaceControl owner && oldValue is ParameterModel oldParameter)
            oldParameter.PropertyChanged -= owner.OnParameterPropertyChanged;
        if (bindable is LabelInterfaceControl control && newValue is ParameterModel parameter)
        {
            parameter.PropertyChanged += control.OnParameterPropertyChanged;

            // Rendering here makes the label correct before any later Value change arrives.
            control.Update(parameter.Value);
        }
    }

    #endregion

    #region Helpers

    private void Update(Value value)
    {
        // Example: if the value converts to 3 and the context's Interfaces holds key 3, the
        // converted name of that interface is shown; with no device, no context or no such key,
        // the unassigned resource text is shown.
        if (Device is not null && Device.Context is not null
            && Device.Context.Interfaces.TryGet(value.ToUint(), out InterfaceModel? @interface))
            _label.Text = _interfaceNameConverter.Convert(@interface, typeof(string), null,
                Thread.CurrentThread.CurrentUICulture) as string;
        else
            _label.Text = AppResources.unassigned;
    }

    #endregion
}
