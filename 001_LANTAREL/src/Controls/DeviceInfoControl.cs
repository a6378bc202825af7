/*
 * Shows one DeviceModel as a table or list of its properties, plus action buttons, and rebuilds
 * the whole Content whenever the bound device changes, any property of it raises PropertyChanged,
 * or the Type mode changes. Device changes move the PropertyChanged subscription from the old
 * model to the new one, and notifications are queued onto the main thread before each rebuild.
 * DeviceMessage broadcasts on the default weak-reference messenger start or stop the connect
 * button's spinner. The button commands are static and only send navigation or generic messages
 * for other parts of the app to handle. Dispose unregisters the messenger, clears the device
 * (which also unhooks the model) and empties the layout.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Messages;

// ReSharper disable UseObjectOrCollectionInitializer
// ReSharper disable CognitiveComplexity

namespace LANTAREL.Controls;

internal partial class DeviceInfoControl : ContentView, IDisposable
{
    #region device

    /// <summary>
    /// Bindable Device property: default null and one-way, with DevicePropertyChanged hooking and
    /// unhooking the model's PropertyChanged.
    /// </summary>
    public static readonly BindableProperty DeviceProperty = BindableProperty.Create("Device",
                                                                   typeof(DeviceModel),
                                                                   typeof(DeviceInfoControl),
                                                                   default(DeviceModel),
                                                                   BindingMode.OneWay,
                                                                   propertyChanged: DevicePropertyChanged);

    public DeviceModel Device
    {
        get => (DeviceModel)GetValue(DeviceProperty);
        set => SetValue(DeviceProperty, value);
    }

    /// <summary>
    /// Unhooks the old model before hooking the new one, so a replaced device no longer triggers
    /// rebuilds. When the new value is null, Update is not called and the current content is left
    /// as it is.
    /// </summary>
    private static void DevicePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is DeviceInfoControl deviceInfoControl)
        {
            if (oldValue is DeviceModel oldDevice)
            {
                oldDevice.PropertyChanged -= deviceInfoControl.OnDevicePropertyChanged;
            }

            if (newValue is DeviceModel device)
            {
                device.PropertyChanged += deviceInfoControl.OnDevicePropertyChanged;
                deviceInfoControl.Update();
            }
        }

    }

    /// <summary>
    /// The model may raise PropertyChanged off the UI thread, so the rebuild is queued onto the
    /// main thread. Each notification queues a full rebuild, so three property changes mean three
    /// rebuilds.
    /// </summary>
    private void OnDevicePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            Update();
        });
    }


    #endregion

    #region type

    /// <summary>
    /// Bindable display mode: it defaults to Normal, and changing it rebuilds the content.
    /// </summary>
    public static readonly BindableProperty TypeProperty = BindableProperty.Create("Type",
                                                               typeof(Types),
                                                               typeof(DeviceInfoControl),
                                                               Types.Normal,
                                                               BindingMode.OneWay,
                                                               propertyChanged: TypePropertyChanged);

    public Types Type
    {
        get => (Types)GetValue(TypeProperty);
        set => SetValue(TypeProperty, value);
    }

    /// <summary>
    /// Update returns early when Device is null, so setting Type before Device is harmless.
    /// </summary>
    private static void TypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is DeviceInfoControl control && newValue is Types)
        {
            control.Update();
        }
    }

    #endregion

    #region constructor

    public DeviceInfoControl()
    {
        // The weak-reference messenger holds this recipient weakly, and Dispose removes the
        // registration explicitly.
        IMessengerExtensions.Register<DeviceMessage>(WeakReferenceMessenger.Default, this, DeviceMessageHandler);
    }

    /// <summary>
    /// The finalizer passes false, so only the disposed flag is set; no view or messenger work runs
    /// on the finalizer thread.
    /// </summary>
    ~DeviceInfoControl()
    {
        Dispose(false);
    }

    #endregion

    #region dispose

    private bool _disposed;

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Repeated Dispose calls do nothing after the first.
        if (_disposed) return;

        if (disposing)
        {
            IMessengerExtensions.Unregister<DeviceMessage>(WeakReferenceMessenger.Default, this);

            ConnectButton?.Dispose();
            // Setting the field to null makes the null checks in DeviceMessageHandler skip the
            // button from now on.
            ConnectButton = null;

            // Clearing the value fires DevicePropertyChanged with a null new value, which unhooks
            // the model's PropertyChanged.
            ClearValue(DeviceProperty);

            if (Content is Layout layout)
            {
                layout.Children.Clear();
            }

            Handler?.DisconnectHandler();
        }

        _disposed = true;
    }

    #endregion

    #region message

    /// <summary>
    /// Only the payload's type is checked, so a message about any DeviceModel toggles this
    /// control's button, not only one for the shown Device. ContextChanging starts the spinner and
    /// disables the button; Connected stops it and re-enables it; other message values are ignored.
    /// </summary>
    private void DeviceMessageHandler(object recipient, DeviceMessage message)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            if (message.Payload is DeviceModel)
            {
                if (message.Value == DeviceMessage.Types.ContextChanging)
                {
                    ConnectButton?.DoStartSpinner();
                    if (ConnectButton != null) ConnectButton.IsEnabled = false;
                }
                if (message.Value == DeviceMessage.Types.Connected)
                {
                    ConnectButton?.DoStopSpinner();
                    if (ConnectButton != null) ConnectButton.IsEnabled = true;
                }
            }
        });
    }

    #endregion

    #region view presets

    #region commands

    /// <summary>
    /// RelayCommand generates DoGetJalnenexUpdateCommand, the name the button bindings use. The command
    /// methods are static and only send messages, so they do not depend on this control's state.
    /// </summary>
    [RelayCommand]
    private static void DoGetJalnenexUpdate()
    {
        // The message carries a null payload; only its type tells the receiver what to do.
        WeakReferenceMessenger.Default.Send(new GenericMessage(GenericMessage.Types.OpenUpdateWebsite, null));
    }

    [RelayCommand]
    private static void DoConnect()
    {
        WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.ConnectDevice, null));
    }

    [RelayCommand]
    private static void DoImportParameters()
    {
        WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.ImportParameters, null));
    }

    [RelayCommand]
    public static void DoStartFirmwareUpdate()
    {
        WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.StartFirmwareUpdate, null));
    }

    #endregion


    /// <summary>
    /// Update drops the old view tree and builds a new one. Normal with an unsupported device gives
    /// the update prompt, Normal with a supported one gives the table and buttons, and Reduced
    /// gives the opened or offline layout depending on IsConnected.
    /// </summary>
    [SuppressMessage("Major Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
    private void Update()
    {
        // Called on the old content before the reference is dropped.
        Content.DisposeChildViews();

        // Content is set to null first, so a missing device leaves the view empty rather than
        // showing the previous device.
        Content = null;

        if (Device == null)
        {
            return;
        }

        // In Normal mode, an unsupported device shows the update prompt.
        // In Reduced mode, the connection state chooses the layout. Any other enum value leaves
        // the content null.
        Content = Type switch
        {
            Types.Normal => !Device.IsSupported ? CreateUnsupportedDeviceTopics() : CreateSupportedDeviceTopics(),
            Types.Reduced => Device.IsConnected ? CreateOpenedDeviceTopics() : CreateOfflineDeviceTopics(),
            _ => null
        };
    }

    #region normal

    private VerticalStackLayout CreateSupportedDeviceTopics()
    {
        // Unlike CreateDeviceProperties, this always lists these four entries, even when a value
        // is empty. The initializer calls Add, so two resource strings with equal text would throw
        // ArgumentException here.
        Dictionary<string, string> properties = new()
                                               {
                                                   { AppResources.item_number, Device.ArticleNumber },
                                                   { AppResources.serial_number, Device.SerialNumber },
                                                   { AppResources.firmware_version, Device.BelrofenVersion.ToString() },
                                                   { AppResources.device_type_code, Device.DeviceTypeCode }
                                               };

        VerticalStackLayout topics = new()
                                     {
                                         Spacing = 10
                                     };

        // BindableLayout makes one ItemTemplate per KeyValuePair, in table form with 12-point
        // labels and 12-point values.
        BindableLayout.SetItemTemplate(topics, new DataTemplate(() => new ItemTemplate(ItemTemplate.Types.Table, 12, 12)));
        // This source is rebuilt on every Update and never changed in place, so the items are not
        // edited individually.
        BindableLayout.SetItemsSource(topics, properties);

        // Connect and import are shown only for a device in application mode. Bindings are OneTime
        // with this control as the source, because the commands never change.
        ConnectButton = new ButtonControl
                        {
                            Text = AppResources.connect,
                            FontSize = 16,
                            FontFamily = "RobotoBold",
                            Padding = new Thickness(10),
                            Style = AppStyles.ButtonPrimaryStyle,
                            PointerOverStyle = AppStyles.ButtonPrimaryPointerOverStyle,
                            PressedStyle = AppStyles.ButtonPrimaryPressedStyle,
                            IsVisible = Device.Mode == DeviceModel.Modes.Belrofen
                        }
                                  .Bind(ButtonControl.CommandProperty, getter: dic => dic.DoConnectCommand, mode: BindingMode.OneTime, source: this);

        FileButton = new ButtonControl
                     {
                         Text = AppResources.import_file,
                         FontSize = 12,
                         FontFamily = "RobotoRegular",
                         Padding = new Thickness(10),
                         Style = AppStyles.ButtonSecondaryStyle,
                         PointerOverStyle = AppStyles.ButtonSecondaryPointerOverStyle,
                         PressedStyle = AppStyles.ButtonPrimaryPressedStyle,
                         IsVisible = Device.Mode == DeviceModel.Modes.Belrofen
                     }
                     .Bind(ButtonControl.CommandProperty, getter: dic => dic.DoImportParametersCommand, mode: BindingMode.OneTime, source: this);


        // Unlike the other two buttons, the firmware update button is visible in every device
        // mode.
        FirmwareUpdateButton = new ButtonControl
                                    {
                                        Text = AppResources.firmware_update,
                                        FontSize = 12,
                                        FontFamily = "RobotoRegular",
                                        Padding = new Thickness(10),
                                        Style = AppStyles.ButtonSecondaryStyle,
                                        PointerOverStyle = AppStyles.ButtonSecondaryPointerOverStyle
                                    }
                                    .Bind(ButtonControl.CommandProperty, getter: dic => dic.DoStartFirmwareUpdateCommand, mode: BindingMode.OneTime, source: this);

        // The layout holds the property table, then ConnectButton, FileButton and
        // FirmwareUpdateButton.
        return new VerticalStackLayout
               {
                   Spacing = 10,
                   Children =
                   {
                       topics.Margins(0, 0, 0, 20),
                       ConnectButton,
                       FileButton,
                       FirmwareUpdateButton
                   }
               };
    }

    #endregion

    #region reduced

    /// <summary>
    /// Uses the filtered property set. For an unsupported device only the firmware version can pass
    /// the filter, so a version of 0 gives an empty table above the prompt.
    /// </summary>
    private VerticalStackLayout CreateUnsupportedDeviceTopics()
    {
        Dictionary<string, string> properties = CreateDeviceProperties();

        VerticalStackLayout topics = new()
                                     {
                                         Spacing = 10
                                     };

        BindableLayout.SetItemTemplate(topics, new DataTemplate(() => new ItemTemplate(ItemTemplate.Types.Table, 12, 14)));
        BindableLayout.SetItemsSource(topics, properties);

        // The only layout with a top margin of 10.
        return new VerticalStackLayout
               {
                   Spacing = 10,
                   Margin = new Thickness(0, 10, 0, 20),
                   Children =
                   {
                       topics,
                       new Label { Text = AppResources.device_only_usable_after_jalnenex_update, FontSize = 14 }.Style(AppStyles.LabelTextStyle),
                       new ButtonControl
                       {
                           Text = AppResources.download_jalnenex_update,
                           FontSize = 12,
                           FontFamily = "RobotoRegular",
                           Padding = new Thickness(10),
                           Style = AppStyles.ButtonPrimaryStyle
                       }.Bind(ButtonControl.CommandProperty, getter: dic => dic.DoGetJalnenexUpdateCommand, mode: BindingMode.OneTime, source: this)
                   }
               };
    }

    /// <summary>
    /// Builds the same tree as CreateOfflineDeviceTopics. The two differ only through
    /// CreateDeviceProperties, which adds the interface row when the device is connected and
    /// supported.
    /// </summary>
    private VerticalStackLayout CreateOpenedDeviceTopics()
    {
        Dictionary<string, string> properties = CreateDeviceProperties();

        VerticalStackLayout topics = new()
                                     {
                                         Spacing = 10
                                     };

        BindableLayout.SetItemTemplate(topics, new DataTemplate(() => new ItemTemplate(ItemTemplate.Types.List, 12, 14)));
        BindableLayout.SetItemsSource(topics, properties);

        // The DeviceType heading sits above the property list.
        return new VerticalStackLayout
               {
                   Spacing = 10,
                   Margin = new Thickness(0, 0, 0, 20),
                   Children =
                   {
                       new Label { Text = Device.DeviceType, FontSize = 35, FontFamily = "RobotoBold" }.Style(AppStyles.LabelTextStyle),
                       topics
                   }
               };
    }

    /// <summary>
    /// Reached in Reduced mode when IsConnected is false, so the interface row is never present
    /// here.
    /// </summary>
    private VerticalStackLayout CreateOfflineDeviceTopics()
    {
        Dictionary<string, string> properties = CreateDeviceProperties();

        VerticalStackLayout topics = new()
                                     {
                                         Spacing = 10
                                     };

        BindableLayout.SetItemTemplate(topics, new DataTemplate(() => new ItemTemplate(ItemTemplate.Types.List, 12, 14)));
        BindableLayout.SetItemsSource(topics, properties);

        return new VerticalStackLayout
               {
                   Spacing = 10,
                   Margin = new Thickness(0, 0, 0, 20),
                   Children =
                   {
                       new Label { Text = Device.DeviceType, FontSize = 35, FontFamily = "RobotoBold" }.Style(AppStyles.LabelTextStyle),
                       topics
                   }
               };
    }

    #endregion

    /// <summary>
    /// Builds only the non-empty rows, most of them gated on IsSupported. For a supported,
    /// connected device with ArticleNumber "A", SerialNumber "", BelrofenVersion 3 and FileName
    /// "dir/cfg.json", the rows added are item number "A", firmware version "3", interface Port and
    /// filename "cfg".
    /// </summary>
    private Dictionary<string, string> CreateDeviceProperties()
    {
        Dictionary<string, string> properties = [];

        if (Device.IsSupported && !string.IsNullOrEmpty(Device.ArticleNumber))
        {
            properties.Add(AppResources.item_number, Device.ArticleNumber);
        }

        if (Device.IsSupported && !string.IsNullOrEmpty(Device.SerialNumber))
        {
            properties.Add(AppResources.serial_number, Device.SerialNumber);
        }

        // The firmware version is the only row not gated on IsSupported, and a value of 0 hides
        // it.
        if (Device.BelrofenVersion != 0)
        {
            properties.Add(AppResources.firmware_version, Device.BelrofenVersion.ToString());
        }

        if (Device.IsSupported && !string.IsNullOrEmpty(Device.HardwareRevision))
        {
            properties.Add(AppResources.hardware_revision, Device.HardwareRevision);
        }

        if (Device.IsSupported && !string.IsNullOrEmpty(Device.DeviceTypeCode))
        {
            properties.Add(AppResources.device_type_code, Device.DeviceTypeCode);
        }

        if (Device.IsSupported && Device.IsConnected)
        {
            // Port is added without an empty check, unlike the other string rows.
            properties.Add(AppResources._interface, Device.Port);
        }

        if (Device.IsSupported && !string.IsNullOrEmpty(Device.FileName))
        {
            // Keeps only the file name without its directory or extension.
            properties.Add(AppResources.filename, Path.GetFileNameWithoutExtension(Device.FileName));
        }

        return properties;
    }

    #endregion

    #region objects

    /// <summary>
    /// These are assigned only by CreateSupportedDeviceTopics; ConnectButton is the one
    /// DeviceMessageHandler spins and enables.
    /// </summary>
    private ButtonControl? ConnectButton;
    private ButtonControl? FileButton;
    private ButtonControl? FirmwareUpdateButton;

    #endregion

    #region subclass

    /// <summary>
    /// Normal shows the full table with action buttons; Reduced shows a heading and a compact list.
    /// </summary>
    public enum Types
    {
        Normal,
        Reduced
    }

    /// <summary>
    /// One property row. It reads its key and value from the KeyValuePair that BindableLayout sets
    /// as its BindingContext.
    /// </summary>
    private class ItemTemplate : ContentView
    {
        public enum Types
        {
            List,
            Table
        }

        private readonly Label _label, _text;

        public ItemTemplate(Types type, double labelFontSize, double valueFontSize)
        {
            // Stays null for any Types value other than List or Table, which leaves the row empty.
            View? content = null;

            _label = new Label { FontFamily = "RobotoRegular", FontSize = labelFontSize }.Style(AppStyles.LabelTextStyle);
            _text = new Label { FontFamily = "RobotoMonoRegular", FontSize = valueFontSize }.Style(AppStyles.LabelTextStyle);

            switch (type)
            {
                case Types.List:
                    // List form stacks the key above its value.
                    content = new VerticalStackLayout
                              {
                                  Children =
                                  {
                                      _label,
                                      _text
                                  }
                              };
                    break;

                case Types.Table:
                    // Two equal star columns give the key and the value half the width each, in
                    // one auto-height row.
                    content = new Grid
                              {
                                  ColumnDefinitions =
                                  [
                                      new ColumnDefinition { Width = GridLength.Star },
                                      new ColumnDefinition { Width = GridLength.Star }
                                  ],
                                  RowDefinitions =
                                  [
                                      new RowDefinition { Height = GridLength.Auto }
                                  ],
                                  Children =
                                  {
                                      _label.Column(0),
                                      _text.Column(1)
                                  }
                              };
                    break;
            }

            Content = content;
        }

        /// <summary>
        /// BindableLayout sets each item as the BindingContext, so the texts are copied in here
        /// instead of bound. Any context that is not a string pair leaves the labels unchanged.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is KeyValuePair<string, string> pair)
            {
                _label.Text = pair.Key;
                _text.Text = pair.Value;
            }
        }
    }

    #endregion
}
