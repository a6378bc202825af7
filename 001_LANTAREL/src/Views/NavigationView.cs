/*
 * Builds the side navigation area: a device summary on top, a list of commands in the middle
 * chosen by the current navigation level, and an activity indicator at the bottom. The Level
 * property is bound one-way into the navigation control, so each change swaps the visible command
 * set. The Device property is bound into the device summary, and the summary is shown only after a
 * Level change when a device with a context is set. Device messages from the messenger are moved
 * onto the main thread and turn busy spinners on and off for connect, load-backup and refresh
 * commands. They also show or hide the statistics entry after a connection.
 */
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Controls;
using LANTAREL.Extensions;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Messages;
using GARRIRIA.Services.Factory;

namespace LANTAREL.Views;

/// <summary>
/// NavigationView - view.
/// </summary>
internal class NavigationView : AreaViewBase
{
    #region Private fields

    /// <summary>
    /// Set once the first Dispose has run, so later calls return without unregistering or clearing
    /// again.
    /// </summary>
    private bool _disposed;
    private readonly IFactoryService _factoryService;
    private readonly NavigationControl _navigationControl;
    private readonly DeviceInfoControl _deviceInfoControl;
    private readonly ActivityControl _activityControl;
    /// <summary>
    /// Backing field for Level; it starts at the default value of the Levels enum until a caller
    /// assigns a level.
    /// </summary>
    private NavigationControl.Levels _level;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public NavigationView(IFactoryService factoryService) : base()
    {
        #region Message registrations

        // Subscribes this view to device messages; Dispose removes the subscription explicitly
        // rather than leaving it to the weak reference to lapse.
        WeakReferenceMessenger.Default.Register<DeviceMessage>(this, DeviceMessageHandler);

        #endregion

        // Kept from the constructor argument; nothing else in this class reads it.
        _factoryService = factoryService;

        // Maps each navigation level to the entries shown at that level. In each of the four
        // general levels, the entry that leads to that same level is left out; for example, the
        // Preferences level has no Preferences entry. The online level adds write-protection
        // toggling, statistics, calibration and Disconnect, while the offline level offers Close
        // instead. Every level ends with a help entry whose CommandParameter anchor differs per
        // level. Load-backup is marked IsAsyncCommand, which matches the busy state that
        // DeviceMessageHandler switches for it.
        _navigationControl = new NavigationControl
        {
            ItemsSource = new NavigationControl.ItemsCollection
            {
                {
                    NavigationControl.Levels.About,
                    new NavigationControl.DefinitionsCollection
                    {
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SelectProduct, Symbol = "\uF563", Label = AppResources._new },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.LoadDeviceBackup, Symbol = "\uEAF3", Label = AppResources.load_device_backup, IsAsyncCommand = true },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SelectDevice, Symbol = "\uE5D2", Label = AppResources.select_device },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.Preferences, Symbol = "\uE8B8", Label = AppResources.preferences },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenHelp, CommandParameter = "brivevik.html#top", Symbol = "\uF1C0", Label = AppResources.help }
                    }
                },
                {
                    NavigationControl.Levels.Preferences,
                    new NavigationControl.DefinitionsCollection
                    {
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SelectProduct, Symbol = "\uF563", Label = AppResources._new },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.LoadDeviceBackup, Symbol = "\uEAF3", Label = AppResources.load_device_backup, IsAsyncCommand = true },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SelectDevice, Symbol = "\uE5D2", Label = AppResources.select_device },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.About, Symbol = "\uE88E", Label = AppResources.about },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenHelp, CommandParameter = "brivevik.html#preferences", Symbol = "\uF1C0", Label = AppResources.help }
                    }
                },
                {
                    NavigationControl.Levels.SelectDevice,
                    new NavigationControl.DefinitionsCollection
                    {
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SelectProduct, Symbol = "\uF563", Label = AppResources._new },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.LoadDeviceBackup, Symbol = "\uEAF3", Label = AppResources.load_device_backup, IsAsyncCommand = true },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.Preferences, Symbol = "\uE8B8", Label = AppResources.preferences },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.About, Symbol = "\uE88E", Label = AppResources.about },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenHelp, CommandParameter = "brivevik.html#select_device", Symbol = "\uF1C0", Label = AppResources.help }
                    }
                },
                {
                    NavigationControl.Levels.SelectProduct,
                    new NavigationControl.DefinitionsCollection
                    {
                        new NavigationControl.Definition { Command = NavigationControl.Commands.LoadDeviceBackup, Symbol = "\uEAF3", Label = AppResources.load_device_backup, IsAsyncCommand = true },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SelectDevice, Symbol = "\uE5D2", Label = AppResources.select_device },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.Preferences, Symbol = "\uE8B8", Label = AppResources.preferences },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.About, Symbol = "\uE88E", Label = AppResources.about },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenHelp, CommandParameter = "brivevik.html#select_product", Symbol = "\uF1C0", Label = AppResources.help }
                    }
                },
                {
                    NavigationControl.Levels.OnlineDeviceOpened,
                    new NavigationControl.DefinitionsCollection
                    {
                        new NavigationControl.Definition { Command = NavigationControl.Commands.ToggleWriteProtection, Symbol = "\uE950", SymbolToggle = "\uF097", Label = AppResources.write_protection_on, LabelToggle = AppResources.write_protection_off },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenDeviceBlock, Symbol = "\uE8B8", Label = AppResources.functionblock_device },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenDeviceAlertBlock, Symbol = "\uF083", Label = AppResources.functionblock_device_alert },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SaveDeviceBackup, Symbol = "\uF17F", Label = AppResources.save_device_backup },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenStatisticBlock, Symbol = "\uEF3E", Label = AppResources.functionblock_statistics },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenCalibrationBlock, Symbol = "\uF097", Label = AppResources.functionblock_calibration },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.AllocationList, Symbol = "\uF683", Label = AppResources.allocation_list },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.DisconnectDevice, Symbol = "\uE9BA", Label = AppResources.disconnect },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenHelp, CommandParameter = "brivevik.html#online_edit", Symbol = "\uF1C0", Label = AppResources.help }
                    }
                },
                {
                    NavigationControl.Levels.OfflineDeviceOpened,
                    new NavigationControl.DefinitionsCollection
                    {
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenDeviceBlock, Symbol = "\uE8B8", Label = AppResources.functionblock_device },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenDeviceAlertBlock, Symbol = "\uF083", Label = AppResources.functionblock_device_alert },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.SaveDeviceBackup, Symbol = "\uF17F", Label = AppResources.save_device_backup },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.AllocationList, Symbol = "\uF683", Label = AppResources.allocation_list },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.CloseDeviceBackup, Symbol = "\uE9BA", Label = AppResources.close },
                        new NavigationControl.Definition { Command = NavigationControl.Commands.OpenHelp, CommandParameter = "brivevik.html#offline_edit", Symbol = "\uF1C0", Label = AppResources.help }
                    }
                }
            }
        };

        // Has no bindings here; it only takes the bottom row of the grid.
        _activityControl = new ActivityControl();

        // Create device info control.
        _deviceInfoControl = new DeviceInfoControl
        {
            Padding = 10,
            Type = DeviceInfoControl.Types.Reduced,
            IsVisible = false
        }.Bind(
            DeviceInfoControl.DeviceProperty,
            getter: nv => nv.Device,
            mode: BindingMode.OneWay,
            source: this);

        // Three rows: the device summary and the activity control size to their content, and the
        // navigation list fills the remaining height between them.
        Content = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = GridLength.Star }
            },
            RowDefinitions =
            {
                new RowDefinition { Height = GridLength.Auto },
                new RowDefinition { Height = GridLength.Star },
                new RowDefinition { Height = GridLength.Auto }
            },
            Children =
            {
                _deviceInfoControl.Row(0),
                _navigationControl.Bind(
                    NavigationControl.LevelProperty,
                    getter: nv => nv.Level, 
                    mode: BindingMode.OneWay,
                    source: this).Row(1),
                _activityControl.Row(2)
            }
        };
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Level property.
    /// </summary>
    public NavigationControl.Levels Level
    {
        // Level is a plain CLR property, so the one-way binding on NavigationControl.LevelProperty
        // is updated only through the PropertyChanged raised in the setter.
        get => _level;
        set
        {
            // Assigning the current level again raises nothing, so neither the navigation control
            // nor the device summary visibility is re-evaluated.
            if (value != _level)
            {
                _level = value;
                // CallerMemberName supplies "Level" here, which is the name the OnPropertyChanged
                // override checks before updating the device summary visibility.
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Device property.
    /// </summary>
    public static readonly BindableProperty DeviceProperty =
         BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(NavigationView), propertyChanged: DevicePropertyChanged);

    /// <summary>
    /// Device property.
    /// </summary>
    public DeviceModel Device
    {
        // Stored as a bindable property so it can be bound from outside; DevicePropertyChanged
        // reacts to each new value.
        get => (DeviceModel)GetValue(DeviceProperty);
        set => SetValue(DeviceProperty, value);
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Dispose of resources used by this instance.
    /// </summary>
    /// <param name="disposing">True to dispose managed resources.</param>
    protected override void Dispose(bool disposing)
    {
        // Returning early also skips base.Dispose, so the base is disposed only once through this
        // path.
        if (_disposed)
        {
            return;
        }

        // Managed cleanup runs only on an explicit dispose, not on a finalizer path.
        if (disposing)
        {
            // Free managed resources.
            WeakReferenceMessenger.Default.Unregister<DeviceMessage>(this);

            // Resetting Device to its default null fires DevicePropertyChanged. If a device was
            // set, that hides the device summary and calls Update on the navigation control.
            ClearValue(DeviceProperty);
        }

        // Set before calling the base so that a re-entrant Dispose from the base returns
        // immediately.
        _disposed = true;

        // Called for both disposing and non-disposing calls, after this class has done its own
        // cleanup.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Handle device message.
    /// </summary>
    /// <param name="recipient">Recipient.</param>
    /// <param name="message">Message.</param>
    private void DeviceMessageHandler(object recipient, DeviceMessage message)
    {
        // Messages can arrive from any thread, and MAUI controls must be changed on the main
        // thread, so the whole handler is posted there. As a result it runs later, not inside the
        // Send call.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            // Messages whose payload is not a DeviceModel are ignored entirely, including their
            // type.
            if (message.Payload is not DeviceModel device)
            {
                return;
            }

            // Update activity states.

            if (message.Value == DeviceMessage.Types.ContextChanging)
            {
                // An empty or null FileName means a live connection and starts the busy state on
                // Connect. A set FileName, such as a loaded backup file, starts it on Load device
                // backup instead.
                if (string.IsNullOrEmpty(device.FileName))
                {
                    _navigationControl.SetAsyncRunning(NavigationControl.Commands.ConnectDevice, true);
                }
                else
                {
                    _navigationControl.SetAsyncRunning(NavigationControl.Commands.LoadDeviceBackup, true);
                }
            }

            // Connected clears the same busy state that ContextChanging set, using the same
            // FileName test. This works only if FileName is unchanged between the two messages.
            if (message.Value == DeviceMessage.Types.Connected)
            {
                if (string.IsNullOrEmpty(device.FileName))
                {
                    _navigationControl.SetAsyncRunning(NavigationControl.Commands.ConnectDevice, false);
                }
                else
                {
                    _navigationControl.SetAsyncRunning(NavigationControl.Commands.LoadDeviceBackup, false);
                }

                // Statistics is shown only if the connected device has a context with a block
                // under the Statistics alias; a null context hides it.
                if (device.Context != null && device.Context.Blocks.TryGet<StatisticsBlockModel>(FunctionBlockAliases.Statistics, out _))
                {
                    _navigationControl.SetVisibleStates(NavigationControl.Commands.OpenStatisticBlock, true);
                }
                else
                {
                    _navigationControl.SetVisibleStates(NavigationControl.Commands.OpenStatisticBlock, false);
                }
            }

            // Identifying and Identified bracket a device refresh, turning the refresh busy state
            // on and then off.
            if (message.Value == DeviceMessage.Types.Identifying)
            {
                _navigationControl.SetAsyncRunning(NavigationControl.Commands.RefreshDevices, true);
            }

            if (message.Value == DeviceMessage.Types.Identified)
            {
                _navigationControl.SetAsyncRunning(NavigationControl.Commands.RefreshDevices, false);
            }
        });
    }

    /// <summary>
    /// Called when the bindingcontext changed.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        // Runs the base handling first so that the base's own binding-context work is done before
        // the level binding is applied again.
        base.OnBindingContextChanged();
        
        // Applies the same one-way Level binding that the constructor already set, with this view
        // as the explicit source.
        _navigationControl.Bind(
            NavigationControl.LevelProperty,
            getter: nv => nv.Level, 
            mode: BindingMode.OneWay,
            source: this);
    }

    /// <summary>
    /// Handle the property changed event.
    /// </summary>
    /// <param name="bindable">Type BindableObject.</param>
    /// <param name="oldValue">Type object.</param>
    /// <param name="newValue">Type object.</param>
    private static void DevicePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Only NavigationView instances are handled; this callback is registered only for
        // DeviceProperty on this type.
        if (bindable is not NavigationView view)
        {
            return;
        }

        // When a previous device is replaced or cleared, the summary is hidden. It becomes visible
        // again only on the next Level change, through OnPropertyChanged.
        if (oldValue is DeviceModel)
        {
            view._deviceInfoControl.IsVisible = false;
        }

        // Called for every Device change, including a change to null.
        view._navigationControl.Update();
    }

    /// <summary>
    /// Called when a property has changed.
    /// </summary>
    /// <param name="propertyName">Property name.</param>
    protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // The base is called first so that bindings to Level are updated before the summary
        // visibility is changed here.
        base.OnPropertyChanged(propertyName);

        // Visibility is re-evaluated only on Level changes; a Device change alone does not make
        // the summary visible.
        if (Device != null && propertyName == nameof(Level))
        {
            // Example: with Device set but Device.Context null, switching Level hides the summary;
            // once Context is non-null, the next Level change shows it.
            _deviceInfoControl.IsVisible = (Device.Context != null);
        }
    }

    #endregion
}
