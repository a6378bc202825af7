/*
 * A view showing a column of icon buttons for the selected channel of the bound device: enable
 * state, alerts and channel properties. Setting Device finds that channel in the device context,
 * subscribes to its application change events and wires each button's command to the block it
 * edits. The enable and alert buttons appear only while the channel's AppType parameter is above
 * zero. Live enable and alert values feed private properties whose changes drive the button text
 * through converters and start flash animations. Dispose unhooks the events, clears bindings and
 * detaches the view from its parent layout.
 */
#nullable disable
namespace LANTAREL.Controls;

internal class ChannelControl : ContentView, IDisposable
{
    /// <summary>
    /// Every change of Device runs DevicePropertyChanged, which unhooks the old channel and binds
    /// to the selected channel of the new device.
    /// </summary>
    public static readonly BindableProperty DeviceProperty = BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(ChannelControl), defaultValue: null, propertyChanged: DevicePropertyChanged, defaultBindingMode: BindingMode.OneWay);
    /// <summary>
    /// Hides the inherited BackgroundColor; it colours the three BoxView strips that frame the
    /// buttons, while the view's own background stays transparent.
    /// </summary>
    public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Microsoft.Maui.Graphics.Color), typeof(ChannelControl), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
    public static readonly BindableProperty ForegroundColorProperty = BindableProperty.Create(nameof(ForegroundColor), typeof(Microsoft.Maui.Graphics.Color), typeof(ChannelControl), defaultValue: null, defaultBindingMode: BindingMode.OneWay);

    private bool _disposed;
    private readonly Grid _content;
    private readonly ButtonControl _channelEnableButton;
    /// <summary>
    /// Channel whose ApplicationChanging and ApplicationChanged events are subscribed; it must be
    /// unsubscribed before the field is replaced or cleared.
    /// </summary>
    private ChannelModel _channelBlock;
    /// <summary>
    /// Filled by reference in PrepareDependencies and used as the enable button's command
    /// parameter.
    /// </summary>
    private FunctionBlockModel _channelEnableBlock;
    private FunctionBlockModel _channelAlertBlock;
    private readonly ButtonControl _channelAlertButton;
    /// <summary>
    /// Both start at "0", so a live value that is already "0" on first binding changes nothing and
    /// starts no flash.
    /// </summary>
    private string _channelEnable = "0";
    private string _channelAlerts = "0";

    private readonly ButtonControl _channelPropertiesButton;

    public ChannelControl()
    {
        // Stays hidden until DevicePropertyChanged finds a channel for the device.
        _channelPropertiesButton = new ButtonControl {
            Text = "\uEF48",
            FontFamily = "MaterialSymbols",
            FontSize = 32,
            WithBackground = false,
            IsVisible = false,
            ToolTip = AppResources.functionblock_channel,
            Style = LANTAREL.Resources.Styles.AppStyles.ChannelControlButtonStyle,
            PointerOverStyle = LANTAREL.Resources.Styles.AppStyles.ChannelControlButtonPointerOverStyle
        };

        // The icon text follows ChannelEnable through the converter; the fallback icon is shown
        // when the binding cannot produce a value.
        _channelEnableButton = new ButtonControl {
            FontFamily = "MaterialSymbols",
            FontSize = 32,
            WithBackground = false,
            IsVisible = false,
            ToolTip = AppResources.functionblock_channel_enable,
            Style = LANTAREL.Resources.Styles.AppStyles.ChannelControlButtonStyle,
            PointerOverStyle = LANTAREL.Resources.Styles.AppStyles.ChannelControlButtonPointerOverStyle
        }.Bind(ButtonControl.TextProperty, (ChannelControl cc) => cc.ChannelEnable, converter: new Converters.ChannelEnableConverter(), source: this, fallbackValue: "\uE8FD");

        _channelAlertButton = new ButtonControl {
            FontFamily = "MaterialSymbols",
            FontSize = 32,
            WithBackground = false,
            IsVisible = false,
            ToolTip = AppResources.functionblock_channel_alert,
            Style = LANTAREL.Resources.Styles.AppStyles.ChannelControlButtonStyle,
            PointerOverStyle = LANTAREL.Resources.Styles.AppStyles.ChannelControlButtonPointerOverStyle,
            FlashingStyle = LANTAREL.Resources.Styles.AppStyles.ChannelControlButtonFlashingStyle
        }.Bind(ButtonControl.TextProperty, (ChannelControl cc) => cc.ChannelAlerts, converter: new Converters.ChannelAlertsConverter(), source: this, fallbackValue: string.Empty);


        // Column 0 holds a 10-wide strip over all three rows; column 1 holds a 10-high strip on
        // top, the button stack in the middle and another 10-high strip at the bottom, giving a
        // frame on the left, top and bottom.
        _content = new Grid {
            ColumnDefinitions = [
                 new ColumnDefinition() { Width = GridLength.Auto },
                 new ColumnDefinition() { Width = GridLength.Star },
                 ],
            RowDefinitions = [
                 new RowDefinition() { Height = GridLength.Auto },
                 new RowDefinition() { Height = GridLength.Star },
                 new RowDefinition() { Height = GridLength.Auto },
                 ],
            Children = {
                new BoxView().Bind(VisualElement.BackgroundColorProperty, (ChannelControl cc) => cc.BackgroundColor, mode: BindingMode.OneWay, source: this).RowSpan(3).Width(10),
                new BoxView().Bind(VisualElement.BackgroundColorProperty, (ChannelControl cc) => cc.BackgroundColor, mode: BindingMode.OneWay, source: this).Height(10).Column(1),
                new StackLayout {
                    VerticalOptions = LayoutOptions.Center,
                    Padding = 10,
                    Spacing = 10,
                    Children = {
                        _channelEnableButton.Width(40).Height(40),
                        _channelAlertButton.Width(40).Height(40),
                        _channelPropertiesButton.Width(40).Height(40)
                        }
                    }.Bind(VisualElement.BackgroundColorProperty, (ChannelControl cc) => cc.ForegroundColor, mode: BindingMode.OneWay, source: this).Column(1).Row(1),
                new BoxView().Bind(VisualElement.BackgroundColorProperty, (ChannelControl cc) => cc.BackgroundColor, mode: BindingMode.OneWay, source: this).Height(10).Column(1).Row(2),
                }
        };

        // Written through base because the new BackgroundColor property hides the inherited one;
        // the visible colour comes from the strips instead.
        base.BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent;
        Style = LANTAREL.Resources.Styles.AppStyles.ChannelControlStyle;
        Margin = new Thickness(0, 0, 10, 0);

        Content = _content;
    }

    /// <summary>
    /// Dispose(false) only sets the disposed flag, so no managed cleanup runs here.
    /// </summary>
    ~ChannelControl()
    {
        Dispose(false);
    }
    
    /// <summary>
    /// Raising OnPropertyChanged is what refreshes the button text, since the binding uses this
    /// control as its source; an equal value raises nothing.
    /// </summary>
    private string ChannelEnable
    {
        get { return _channelEnable; }
        set
        {
            if (_channelEnable != value)
            {
                _channelEnable = value;
                OnPropertyChanged(nameof(ChannelEnable));
            }
        }
    }

    private string ChannelAlerts
    {
        get { return _channelAlerts; }
        set
        {
            if (_channelAlerts != value)
            {
                _channelAlerts = value;
                OnPropertyChanged(nameof(ChannelAlerts));
            }
        }
    }

    /// <summary>
    /// Builds a new Command on every read; the buttons bind it OneTime, so each binding keeps the
    /// instance it first read.
    /// </summary>
    private static ICommand DoOpenBlockEditorCommand => new Command(DoOpenBlockEditor);

    public DeviceModel Device
    {
        get { return (DeviceModel)GetValue(DeviceProperty); }
        set { SetValue(DeviceProperty, value); }
    }

    public new Microsoft.Maui.Graphics.Color BackgroundColor
    {
        get { return (Microsoft.Maui.Graphics.Color)GetValue(BackgroundColorProperty); }
        set { SetValue(BackgroundColorProperty, value); }
    }

    public Microsoft.Maui.Graphics.Color ForegroundColor
    {
        get { return (Microsoft.Maui.Graphics.Color)GetValue(ForegroundColorProperty); }
        set { SetValue(ForegroundColorProperty, value); }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Repeat calls return at once; with disposing false only the flag is set.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
            return;

        if (disposing)
        {
            if (_channelBlock != null)
            {
                _channelBlock.ApplicationChanging -= OnApplicationChanging;
                _channelBlock.ApplicationChanged -= OnApplicationChanged;
            }

            // Must run before Device is cleared, because it finds the channel through Device;
            // clearing Device afterwards runs DevicePropertyChanged with null, which unhooks the
            // live value handlers of the current channel again.
            RemoveDependencies();

            ClearValue(DeviceProperty);
            ClearValue(ForegroundColorProperty);
            ClearValue(BackgroundColorProperty);

            _channelPropertiesButton.Dispose();

            // Stops the alert flash animation so it does not keep running on the removed view.
            _channelAlertButton.DoStopFlashAnimation();

            _channelBlock = null;
            _channelAlertBlock = null;
            _channelEnableBlock = null;

            BindingContext = null;

            if (Parent is Layout parent)
                parent.Remove(this);
        }
        _disposed = true;
    }

    /// <summary>
    /// First detaches the previous channel, including its live value handlers; button commands are
    /// not cleared here. Then it looks up the selected channel of the new device.
    /// </summary>
    private static void DevicePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not ChannelControl control)
            return;

        if (control._channelBlock != null)
        {
            control._channelBlock.ApplicationChanging -= control.OnApplicationChanging;
            control._channelBlock.ApplicationChanged -= control.OnApplicationChanged;
            if (control._channelBlock.LiveValues.TryGet(Aliases.Alerts, out var oldAlerts))
                oldAlerts.PropertyChanged -= control.OnAlertsChanged;
            if (control._channelBlock.LiveValues.TryGet(Aliases.Enable, out var oldEnable))
                oldEnable.PropertyChanged -= control.OnEnableChanged;
            control._channelBlock = null;
        }

        if (newValue is DeviceModel device)
        {
            var context = device.Context;

            // The lookup writes straight into _channelBlock; without a context or a matching
            // channel nothing is subscribed and the properties button keeps its current state.
            if (context is not null && context.Channels.TryGetValue(device.Context.SelectedChannelId, out control._channelBlock) == true)
            {
                control._channelBlock.ApplicationChanging += control.OnApplicationChanging;
                control._channelBlock.ApplicationChanged += control.OnApplicationChanged;

                control.PrepareDependencies();

                control._channelPropertiesButton.IsVisible = true;
                // OneTime bindings take the command and the current _channelBlock once and do not
                // follow later changes of the field.
                control._channelPropertiesButton.Bind(ButtonControl.CommandProperty, (ChannelControl cc) => DoOpenBlockEditorCommand, mode: BindingMode.OneTime, source: control);
                control._channelPropertiesButton.Bind(ButtonControl.CommandParameterProperty, (ChannelControl cc) => cc._channelBlock, mode: BindingMode.OneTime, source: control);
            }
        }
    }

    /// <summary>
    /// Tearing down before the application changes and rebuilding afterwards keeps handlers from
    /// being subscribed twice.
    /// </summary>
    private void OnApplicationChanging(ChannelModel channel)
    {
        RemoveDependencies();
    }

    private void OnApplicationChanged(ChannelModel channel)
    {
        PrepareDependencies();
    }

    /// <summary>
    /// Looks the channel up again through Device rather than using _channelBlock, and binds nothing
    /// unless SelectedChannelId and AppType are both above zero. For example, AppType 0 leaves the
    /// enable and alert buttons hidden; AppType 3 shows them through Update(3) even when one of the
    /// function blocks is missing.
    /// </summary>
    private void PrepareDependencies()
    {
        if (Device is DeviceModel device)
        {
            if (device.Context != null && device.Context.SelectedChannelId > 0)
            {
                if (device.Context.Channels.TryGetValue(device.Context.SelectedChannelId, out var channel) == true)
                {
                    if (channel.Parameters.TryGet(Aliases.AppType, out var param) == true)
                    {
                        if (param.Value.ToUint() > 0)
                        {
                            if (channel.LiveValues.TryGet(Aliases.Alerts, out var alerts))
                            {
                                // The alert button gets its command only when the channel has a
                                // ChannelAlert block; the live value is synced once before the
                                // handler is added.
                                if (channel.FunctionBlocks.TryGet<FunctionBlockAliases,FunctionBlockModel>( FunctionBlockAliases.ChannelAlert, ref _channelAlertBlock) == true)
                                {
                                    _channelAlertButton.Bind(ButtonControl.CommandProperty, (ChannelControl cc) => DoOpenBlockEditorCommand, mode: BindingMode.OneTime, source: this);
                                    _channelAlertButton.Bind(ButtonControl.CommandParameterProperty, (ChannelControl cc) => cc._channelAlertBlock, mode: BindingMode.OneTime, source: this);

                                    UpdateAlerts(alerts);

                                    alerts.PropertyChanged += OnAlertsChanged;
                                }
                            }

                            if (channel.LiveValues.TryGet(Aliases.Enable, out var enable))
                            {
                                if (channel.FunctionBlocks.TryGet<FunctionBlockAliases, FunctionBlockModel>( FunctionBlockAliases.ChannelEnable, ref _channelEnableBlock) == true)
                                {
                                    _channelEnableButton.Bind(ButtonControl.CommandProperty, (ChannelControl cc) => DoOpenBlockEditorCommand, mode: BindingMode.OneTime, source: this);
                                    _channelEnableButton.Bind(ButtonControl.CommandParameterProperty, (ChannelControl cc) => cc._channelEnableBlock, mode: BindingMode.OneTime, source: this);

                                    UpdateEnable(enable);

                                    enable.PropertyChanged += OnEnableChanged;
                                }
                            }

                            // Runs whether or not either function block was found, so visibility
                            // depends on AppType alone.
                            Update(param.Value.ToUint());
                        }
                    }


                }
            }
        }
    }

    /// <summary>
    /// Reverses PrepareDependencies: removes the handlers, clears the button commands and hides the
    /// buttons with Update(0). If Device, the context or the channel cannot be resolved, nothing is
    /// undone, and the stored function blocks stay as they were.
    /// </summary>
    private void RemoveDependencies()
    {
        if (Device is DeviceModel device)
        {
            if (device.Context != null && device.Context.SelectedChannelId > 0)
            {
                if (device.Context.Channels.TryGetValue(device.Context.SelectedChannelId, out var channel) == true)
                {
                    if (channel.LiveValues.TryGet(Aliases.Alerts, out var connected) == true)
                    {
                        connected.PropertyChanged -= OnAlertsChanged;

                        _channelAlertButton.ClearValue(ButtonControl.CommandProperty);
                        _channelAlertButton.ClearValue(ButtonControl.CommandParameterProperty);
                    }

                    if (channel.LiveValues.TryGet(Aliases.Enable, out var active) == true)
                    {
                        active.PropertyChanged -= OnEnableChanged;

                        _channelEnableButton.ClearValue(ButtonControl.CommandProperty);
                        _channelEnableButton.ClearValue(ButtonControl.CommandParameterProperty);
                    }

                    Update(0);
                }
            }
        }
    }

    /// <summary>
    /// Only the enable and alert buttons follow AppType; the properties button is left as it is.
    /// </summary>
    private void Update(uint appType)
    {
        _channelAlertButton.IsVisible = appType != 0;
        _channelEnableButton.IsVisible = appType != 0;
    }

    private void OnEnableChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is LiveValueModel enable)
            UpdateEnable(enable);
    }

    /// <summary>
    /// Only a changed value starts the flash; an equal value neither updates the text nor flashes.
    /// </summary>
    private void UpdateEnable(LiveValueModel enable)
    {
        if(ChannelEnable != (string)enable.Value)
        {
            // The new value is not equal to the old value
            ChannelEnable = (string)enable.Value;

            // Flash the enable control
            _channelEnableButton.DoStartFlashAnimation(1.5, 500, 0);
        }
    }

    private void OnAlertsChanged(object sender, PropertyChangedEventArgs e)
    {
        if (sender is LiveValueModel value)
            UpdateAlerts(value);
    }

    /// <summary>
    /// Example: a change from "0" to "3" stores "3", and 3 is above zero, so the flash is stopped
    /// and started again; a change from "3" to "0" only stops it. A repeated "3" does nothing, so a
    /// running flash is left alone.
    /// </summary>
    private void UpdateAlerts(LiveValueModel alerts)
    {
        if (ChannelAlerts != (string)alerts.Value)
        {
            // The new value is not equal to the old value
            ChannelAlerts = (string)alerts.Value;

            if (alerts.Value.ToUint() > 0)
            {
                // There are alerts
                _channelAlertButton.DoStopFlashAnimation();
                _channelAlertButton.DoStartFlashAnimation(1.5, 700, -1);
            }
            else
            {
                // There are no alerts
                _channelAlertButton.DoStopFlashAnimation();
            }
        }
    }

    /// <summary>
    /// Static and shared by all three buttons; the parameter is the channel, alert or enable block
    /// that the button was bound to, and it is sent as a block editor request on the default
    /// messenger.
    /// </summary>
    private static void DoOpenBlockEditor(object block)
    {
        // Request for parameter block editor
        WeakReferenceMessenger.Default.Send(new GuiControlMessage(GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.BlockEditor, block));
    }


}
