/*
 * Lists the devices from a bindable DevicesCollection in a single-selection CollectionView, and
 * reports selection and refresh requests through WeakReferenceMessenger.Default rather than
 * through events or bound properties. The refresh button in the title row sends a RefreshDevices
 * navigation message, and choosing or clearing a row sends a DeviceSelect GuiControlMessage
 * carrying the device or null. Setting ItemsSource runs a change callback that binds the inner
 * CollectionView's ItemsSource one-way to this control's property. Each row is a DeviceTemplate
 * that fills its labels from its DeviceModel whenever its binding context changes. Dispose(true)
 * detaches the selection handler and clears values and binding contexts.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Controls.Gui;
using LANTAREL.Converters;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls;

internal partial class SelectDeviceControl : ContentView, IDisposable
{
    private bool _disposed;
    private readonly Grid _content;
    private readonly FlexLayout _titleContainer;
    private readonly ButtonControl _refreshSymbol;
    private readonly ScrollView _scrollView;
    private readonly CollectionView _collectionView;
    private readonly ContentView _emptyView;

    public SelectDeviceControl()
    {
        // The glyph text is drawn with the MaterialSymbols font. The command is the one the
        // RelayCommand attribute on DoRefresh provides, so a click only sends a message.
        _refreshSymbol = new ButtonControl
        {
            Text = "\uE5D5",
            FontFamily = "MaterialSymbols",
            ToolTip = AppResources.refresh,
            FontSize = 24,
            WithBackground = false,
            Command = DoRefreshCommand
        };

        _titleContainer = new FlexLayout
        {
            Direction = Microsoft.Maui.Layouts.FlexDirection.Row,
            JustifyContent = Microsoft.Maui.Layouts.FlexJustify.SpaceBetween,
            AlignItems = Microsoft.Maui.Layouts.FlexAlignItems.Center,
            Margin = new Thickness(0, 0, 0, 20),
            Children =
            {
                new Label
                {
                    Text = AppResources.select_device,
                    FontSize = 20,
                    FontFamily = "RobotoBold",
                    Style = AppStyles.LabelTextStyle
                },
                _refreshSymbol
            }
        };

        _emptyView = new ContentView
        {
            Content = new Grid
            {
                Children =
                {
                    new Label
                    {
                        Text = AppResources.no_devices_connected,
                        FontFamily = "RobotoRegular",
                        FontSize = 14,
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center,
                        Style = AppStyles.LabelTextStyle
                    }
                }
            }
        };

        // EmptyView shows the "no devices" label when there is nothing to list. Single selection
        // means CurrentSelection holds at most one item, which OnSelectionChanged relies on. The
        // DataTemplate factory builds a new DeviceTemplate for each row it creates.
        _collectionView = new CollectionView
        {
            EmptyView = _emptyView,
            SelectionMode = SelectionMode.Single,
            ItemTemplate = new DataTemplate(() => new DeviceTemplate())
        };

        // Removed again in Dispose(true). Until then the collection view holds a reference back to
        // this control through the handler.
        _collectionView.SelectionChanged += OnSelectionChanged;

        _scrollView = new ScrollView
        {
            VerticalScrollBarVisibility = ScrollBarVisibility.Default,
            HorizontalScrollBarVisibility = ScrollBarVisibility.Never,
            Content = _collectionView
        };

        // Row 0 is sized to the title and row 1 takes the remaining height for the fieldset. The
        // title container has only Column set, so it stays in the default row 0.
        _content = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition {Height = GridLength.Auto},
                new RowDefinition {Height = GridLength.Star},
            },
            ColumnDefinitions =
            {
                new ColumnDefinition {Width = GridLength.Star},
            },
            Padding = 10,
            RowSpacing = 20,
            Children =
            {
                _titleContainer.Column(0),
                new FieldsetControl(AppResources.connected_devices, new Grid
                {
                    Children = { _scrollView }
                }).Row(1).Column(0)
            }
        };

        Content = _content;
    }

    ~SelectDeviceControl()
    {
        // Only sets _disposed. The managed cleanup runs only from Dispose(), when disposing is
        // true.
        Dispose(false);
    }

    public DevicesCollection ItemsSource
    {
        // The property's default value is null, so the getter returns null until a collection is
        // assigned.
        get => (DevicesCollection)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    /// <inheritdoc />
    public void Dispose()
    {
        Dispose(true);
        // After an explicit dispose the finalizer is skipped, so Dispose(false) does not run a
        // second time.
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Makes repeated Dispose calls do nothing.
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            // Unsubscribing comes before the selection is cleared below, so resetting SelectedItem
            // cannot send a DeviceSelect message with null while the control is being torn down.
            _collectionView.SelectionChanged -= OnSelectionChanged;

            _collectionView.ClearValue(ItemsView.ItemsSourceProperty);
            _collectionView.ClearValue(SelectableItemsView.SelectedItemProperty);

            // After the values are cleared, both properties are nulled explicitly so the list
            // keeps no reference to the device collection or to the selected device.
            _collectionView.ItemsSource = null;
            _collectionView.SelectedItem = null;

            _emptyView.BindingContext = null;
            _scrollView.BindingContext = null;
            _content.BindingContext = null;

            // Clearing this property also runs ItemsSourcePropertyChanged, which takes its
            // non-collection branch.
            ClearValue(ItemsSourceProperty);
            BindingContext = null;
        }

        _disposed = true;
    }

    private void OnSelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        // FirstOrDefault yields the single selected item, or null once the selection is cleared.
        // The else branch sends null so that receivers learn that no device is selected any more.
        // It also handles an item that is not a DeviceModel the same way.
        if (e.CurrentSelection.FirstOrDefault() is DeviceModel device)
        {
            WeakReferenceMessenger.Default.Send(new GuiControlMessage(GuiModelBase.ControlTypes.DeviceSelect, device));
        }
        else
        {
            WeakReferenceMessenger.Default.Send(new GuiControlMessage(GuiModelBase.ControlTypes.DeviceSelect, null));
        }
    }

    [RelayCommand]
    private static void DoRefresh()
    {
        // This control does not reload the list itself. A new device list only appears when a new
        // value arrives through ItemsSource.
        WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.RefreshDevices, null));
    }

    private static void ItemsSourcePropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
    {
        if (bindable is SelectDeviceControl control)
        {
            if (newValue is DevicesCollection)
            {
                // The binding is created again on each assignment of a collection. It uses this
                // control as its source, so the inner list follows later changes to ItemsSource.
                control._collectionView.Bind(ItemsView.ItemsSourceProperty, static (SelectDeviceControl sdc) => sdc.ItemsSource, mode: BindingMode.OneWay, source: control);
            }
            else
            {
                // A null new value resets the property to its default instead of binding the list.
                control.ClearValue(ItemsSourceProperty);
            }
        }
    }

    /// <summary>
    /// A row with five columns: mode icon, name, version, state icon and port. The name column is
    /// star-sized and takes the free width. The labels are filled in code, not bound, so a change
    /// to a DeviceModel property shows only when the row's binding context is set again.
    /// </summary>
    public class DeviceTemplate : Grid
    {
        /// <summary>
        /// Each row creates its own converters and calls Convert on them directly rather than
        /// through bindings.
        /// </summary>
        private readonly DeviceModeToIconConverter _deviceModeToIconConverter;
        private readonly DeviceToTextConverter _deviceToTextConverter;
        private readonly DeviceStateToIconConverter _deviceStateToIconConverter;
        private readonly DeviceStateToToolTipConverter _deviceStateToToolTipConverter;

        private readonly Label _modeLabel;
        private readonly Label _nameLabel;
        private readonly Label _versionLabel;
        private readonly Label _stateLabel;
        private readonly Label _portLabel;

        public DeviceTemplate()
        {
            _deviceModeToIconConverter = new DeviceModeToIconConverter();
            _deviceToTextConverter = new DeviceToTextConverter();
            _deviceStateToIconConverter = new DeviceStateToIconConverter();
            _deviceStateToToolTipConverter = new DeviceStateToToolTipConverter();

            _modeLabel = new Label
            {
                FontFamily = "MaterialSymbols",
                FontSize = 32,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Style = AppStyles.LabelTextStyle
            };

            _nameLabel = new Label
            {
                FontSize = 14,
                FontFamily = "RobotoBold",
                Style = AppStyles.LabelTextStyle
            };

            _versionLabel = new Label
            {
                FontSize = 14,
                FontFamily = "RobotoRegular",
                Style = AppStyles.LabelTextStyle
            };

            _stateLabel = new Label
            {
                FontFamily = "MaterialSymbols",
                FontSize = 14,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Style = AppStyles.LabelTextStyle
            };

            _portLabel = new Label
            {
                FontSize = 14,
                FontFamily = "RobotoRegular",
                Style = AppStyles.LabelTextStyle
            };

            ColumnDefinitions =
            [
                new ColumnDefinition {Width = GridLength.Auto},
                new ColumnDefinition {Width = GridLength.Star},
                new ColumnDefinition {Width = GridLength.Auto},
                new ColumnDefinition {Width = GridLength.Auto},
                new ColumnDefinition {Width = GridLength.Auto},
            ];

            RowDefinitions = [
                new RowDefinition { Height = GridLength.Auto },
            ];

            Padding = 0;
            ColumnSpacing = 10;
            RowSpacing = 0;

            Children.Add(_modeLabel.Row(0).Column(0).CenterVertical());
            Children.Add(_nameLabel.Row(0).Column(1).CenterVertical());
            Children.Add(_versionLabel.Row(0).Column(2).CenterVertical());
            Children.Add(_stateLabel.Row(0).Column(3).CenterVertical());
            // The right padding keeps the port text away from the row's edge.
            Children.Add(_portLabel.Row(0).Column(4).CenterVertical().Padding(new Thickness(0, 0, 10, 0)));

            // Passes the normal row style, and as selectedStyle the style for a selected row, to
            // the project's VisualStateGroupExtend extension.
            this.VisualStateGroupExtend(AppStyles.DeviceTemplateStyle, selectedStyle: AppStyles.DeviceTemplateSelectedStyle);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Any other context, such as null, leaves the labels with the text from the previous
            // device.
            if (BindingContext is DeviceModel viewModel)
            {
                // Each converter gets the current UI culture. The "as string" cast gives null when
                // a converter returns a non-string, which leaves that label empty.
                _modeLabel.Text = _deviceModeToIconConverter.Convert(viewModel.Mode, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
                _nameLabel.Text = _deviceToTextConverter.Convert(viewModel, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
                _versionLabel.Text = viewModel.BelrofenVersion.ToString();
                _stateLabel.Text = _deviceStateToIconConverter.Convert(viewModel.BelrofenSessionState, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
                _portLabel.Text = viewModel.Port;
                // The tooltip on the state icon comes from the same BelrofenSessionState value,
                // passed through the tooltip converter.
                ToolTipProperties.SetText(_stateLabel, (string?)_deviceStateToToolTipConverter.Convert(viewModel.BelrofenSessionState, typeof(string), null, Thread.CurrentThread.CurrentUICulture));
            }
        }
    }

    #region -- Eigenschaften --

    /// <summary>Values the ItemsSource bindable property.</summary>
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(DevicesCollection), typeof(SelectDeviceControl), null, BindingMode.OneWay, null, ItemsSourcePropertyChanged);

    #endregion
}
