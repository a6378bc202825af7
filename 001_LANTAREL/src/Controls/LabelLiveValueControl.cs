/*
 * Displays a live value as right-aligned, unwrapped monospace text inside a border. Assigning
 * LiveValue binds this control's LiveValueConverter's Type and Factor to that model, then binds
 * the label's text to the model's Value through the converter, passing whether the ShowUnit option
 * is set. This wiring happens only if the device reports a connection at the moment of assignment.
 * Colours reach the label and border through bindings to this control's properties, and Dispose
 * clears these bindings.
 */
using LANTAREL.Converters;

namespace LANTAREL.Controls;

internal class LabelLiveValueControl : Gui.Base.GuiControlBase
{
    #region BindableProperty

    public static readonly BindableProperty LiveValueProperty = BindableProperty.Create(
        nameof(LiveValue),
        typeof(LiveValueModel),
        typeof(LabelLiveValueControl),
        null,
        propertyChanged: LiveValuePropertyChanged);

    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
        nameof(TextColor),
        typeof(Color),
        typeof(LabelLiveValueControl),
        default(Color));

    public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
        nameof(BackgroundColor),
        typeof(Color),
        typeof(LabelLiveValueControl),
        default(Color));

    #endregion

    #region Property

    private bool _disposed;

    private DeviceModel? Device { get; set; }
    private readonly GuiLiveValueModel _guiLiveValue;
    private readonly BorderControl _content;
    private readonly Label _label;
    /// <summary>
    /// One converter per control; its Type and Factor are bound to the current LiveValueModel, so
    /// it carries state for that model.
    /// </summary>
    private readonly LiveValueConverter _liveValueConverter = new();

    #endregion

    public LabelLiveValueControl(GuiLiveValueModel gui, DeviceModel device) : base(gui)
    {
        _guiLiveValue = gui;
        Device = device;

        _label = new Label
            {
                FontFamily = "RobotoMonoRegular",
                FontSize = 12,
                HorizontalOptions = LayoutOptions.End,
                BackgroundColor = Colors.Transparent,
                LineBreakMode = LineBreakMode.NoWrap
            }
            .Bind(Label.TextColorProperty,
                static (LabelLiveValueControl llvc) => llvc.TextColor,
                mode: BindingMode.OneWay,
                source: this)
            .Padding(new Thickness(3, 2));

        _content = new BorderControl
            {
                VerticalOptions = LayoutOptions.Center,
                Content = _label
            }.Bind(VisualElement.BackgroundColorProperty,
                static (LabelLiveValueControl lvc) => lvc.BackgroundColor,
                mode: BindingMode.OneWay,
                source: this);

        Style = LANTAREL.Resources.Styles.AppStyles.LabelLiveValueStyle;

        Content = _content;

        SetDimensions(gui);
    }

    /// <summary>
    /// On the finalizer path, Dispose(false) skips the managed cleanup and only marks the control
    /// disposed before calling the base.
    /// </summary>
    ~LabelLiveValueControl()
    {
        Dispose(false);
    }

    public LiveValueModel? LiveValue
    {
        get => (LiveValueModel?)GetValue(LiveValueProperty);
        set => SetValue(LiveValueProperty, value);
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
        if (_disposed) return;

        if (disposing)
        {
            // Clearing these detaches the converter from the model's Type and Factor.
            _liveValueConverter.ClearValue(LiveValueConverter.TypeProperty);
            _liveValueConverter.ClearValue(LiveValueConverter.FactorProperty);

            _content.ClearValue(BackgroundColorProperty);
            _label.ClearValue(Label.TextProperty);
            _label.ClearValue(Label.TextColorProperty);

            ClearValue(TextColorProperty);
            ClearValue(BackgroundColorProperty);
            // If a model was set, clearing LiveValue reports a change to null, which
            // LiveValuePropertyChanged ignores because it acts only on a LiveValueModel.
            ClearValue(LiveValueProperty);

            Device = null;
        }

        _disposed = true;

        base.Dispose(disposing);
    }

    private static void LiveValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Acts only for a LiveValueModel on a connected device; if the device connects later,
        // nothing in this control re-runs the wiring.
        if (bindable is LabelLiveValueControl control && newValue is LiveValueModel model && control.Device!.IsConnected)
        {
            // Type and Factor are bound before the text binding so the converter already holds
            // them when the first Value is converted.
            control._liveValueConverter
                .Bind(LiveValueConverter.TypeProperty,
                    static (LiveValueModel model) => model.Type,
                    mode: BindingMode.Default,
                    source: model);

            control._liveValueConverter
                .Bind(LiveValueConverter.FactorProperty,
                    static (LiveValueModel model) => model.Factor,
                    mode: BindingMode.Default,
                    source: model);

            // The ShowUnit flag is read once here and becomes the converter parameter for every
            // conversion of this binding.
            var showUnit = control._guiLiveValue.Options.HasFlag(GARRIRIA.Models.Gui.Base.GuiModelBase.ControlOptions.ShowUnit);

            // When the binding cannot produce a value, "-" is shown instead.
            control._label.Bind(Label.TextProperty,
                getter: (LiveValueModel lv) => lv.Value,
                mode: BindingMode.Default,
                converter: control._liveValueConverter,
                converterParameter: showUnit,
                source: model,
                fallbackValue: "-");
        }
    }

    #endregion
}
