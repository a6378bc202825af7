/*
 * Shows a device's channels as a horizontal row of radio buttons, one per channel, and broadcasts
 * a SelectChannel GuiControlMessage when a button becomes checked. Setting Device subscribes to
 * the device context's PropertyChanged, clears the observable collection the stack layout is bound
 * to, and refills it from the context's Channels, so BindableLayout builds one ItemTemplate per
 * ChannelModel. When the context reports a new SelectedChannelId, the control checks the child
 * whose Value matches it. Each item binds its labels to the channel's name parameter and enable
 * and alerts live values, and rebinds the live values around application changes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using LANTAREL.Converters;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;

namespace LANTAREL.Controls
{
    internal partial class SelectChannelControl : ContentView, IDisposable
    {
        /// <summary>
        /// Guards Dispose so the cleanup body runs only once, whether it is reached from Dispose()
        /// or the finalizer.
        /// </summary>
        private bool _disposed;
        private readonly HorizontalStackLayout _content;
        /// <summary>
        /// BindableLayout adds or removes one child per change to this collection, so clearing and
        /// refilling it rebuilds the row of buttons.
        /// </summary>
        private readonly ObservableCollection<ChannelModel> _itemsSource;

        public SelectChannelControl()
        {
            _itemsSource = [];

            // The horizontal stack
            _content = new HorizontalStackLayout
            {
                Spacing = 0
            };

            // Create the item template
            BindableLayout.SetItemTemplate(_content, new DataTemplate(() =>
            {
                // Height is bound with the control itself as source, because each item's binding
                // context is its ChannelModel, not this control.
                return new ItemTemplate
                    {
                    }
                    .Bind(HeightRequestProperty, static (SelectChannelControl scc) => scc.Height, mode: BindingMode.OneWay, source: this);
            }));

            // Bind the HSL ItemSource
            BindableLayout.SetItemsSource(_content, _itemsSource);

            Content = _content;


            // Inside this class the name resolves to the BackgroundColor declared below, which is
            // backed by this class's own BackgroundColorProperty.
            BackgroundColor = Colors.Red;
        }

        /// <summary>
        /// Dispose(false) only sets the flag; unsubscribing and detaching happen only through an
        /// explicit Dispose().
        /// </summary>
        ~SelectChannelControl()
        {
            Dispose(false);
        }

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor),
            typeof(Color),
            typeof(SelectChannelControl),
            Colors.White,
            BindingMode.OneWay);

        public Microsoft.Maui.Graphics.Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(
            nameof(BackgroundColor),
            typeof(Color),
            typeof(SelectChannelControl),
            Colors.Transparent,
            BindingMode.OneWay);

        public Microsoft.Maui.Graphics.Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        /// <summary>
        /// The change callback moves the PropertyChanged subscription from the old device context
        /// to the new one and reloads the channels.
        /// </summary>
        public static readonly BindableProperty DeviceProperty = BindableProperty.Create(
            nameof(Device),
            typeof(DeviceModel),
            typeof(SelectChannelControl),
            null,
            BindingMode.OneWay,
            propertyChanged: DevicePropertyChanged);

        public DeviceModel? Device
        {
            get => (DeviceModel)GetValue(DeviceProperty);
            set => SetValue(DeviceProperty, value);
        }

        /// <summary>
        /// A new device is taken only if it has a Context; otherwise the old context, if any, is
        /// unsubscribed and the list cleared. Example: switching from device A to B removes A's
        /// handler, clears A's buttons, subscribes to B and adds B's channels.
        /// </summary>
        private static void DevicePropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
        {
            if (bindable is SelectChannelControl scc)
            {
                if (newValue is DeviceModel newDevice && newDevice.Context is not null)
                {
                    if (oldValue is DeviceModel previousDevice && previousDevice.Context is not null)
                    {
                        previousDevice.Context.PropertyChanged -= scc.OnDeviceContextPropertyChanged;
                    }

                    // Clearing before Populate keeps the previous device's channels out of the
                    // row.
                    scc._itemsSource.Clear();

                    newDevice.Context.PropertyChanged += scc.OnDeviceContextPropertyChanged;

                    scc.Populate();
                }
                else
                if (oldValue is DeviceModel oldDevice && oldDevice.Context is not null)
                {
                    scc._itemsSource.Clear();

                    oldDevice.Context.PropertyChanged -= scc.OnDeviceContextPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Each read returns a new Command wrapping the static DoCheckedClicked.
        /// </summary>
        private ICommand DoCheckedClickedCommand => new Command(DoCheckedClicked);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Detaching the items source first stops BindableLayout from reacting to the
                // collection during the rest of the teardown.
                BindableLayout.SetItemsSource(_content, null);

                // With the binding gone, a later change in the binding source can no longer set
                // Device and rerun the subscription logic.
                this.RemoveBinding(DeviceProperty);

                // Remove event handlers
                if (Device is not null && Device.Context is not null)
                {
                    // Removing the handler drops the delegate through which the context still
                    // references this control.
                    Device.Context.PropertyChanged -= OnDeviceContextPropertyChanged;
                }

                // Add additional clean-up
                BindingContext = null;

                // Remove from the parent layout
                if (Parent is Layout parent)
                {
                    parent.Remove(this);
                }

                // DisconnectHandler() will remove the handler which in
                // effect is the Maui container of all the Maui controls
                // within.
                Handler?.DisconnectHandler();
            }

            _disposed = true;
        }

        /// <summary>
        /// Adds the value of each entry in Channels, discarding the key, in enumeration order; an
        /// empty Channels leaves the row empty.
        /// </summary>
        private void Populate()
        {
            if (Device is not null)
            {
                if (Device.Context is not null)
                {
                    foreach (var (_, pair) in Device.Context.Channels)
                    {
                        var model = pair;
                        _itemsSource.Add(model);
                    }
                }
            }
        }

        /// <summary>
        /// Sends through the default WeakReferenceMessenger, so only recipients registered for
        /// GuiControlMessage get the channel id.
        /// </summary>
        private static void DoCheckedClicked(object channelId)
        {
            WeakReferenceMessenger.Default.Send(new GuiControlMessage(GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.SelectChannel, channelId));
        }

        /// <summary>
        /// Reacts only to SelectedChannelId. Example: if it becomes 3, the child whose Value parses
        /// to 3 is checked and every other parsable child is unchecked. Checking raises that item's
        /// CheckedChanged, which sends the selection message again.
        /// </summary>
        private void OnDeviceContextPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (sender is DeviceContextModel model)
            {
                if (e.PropertyName is "SelectedChannelId")
                {
                    // The foreach casts each child to RadioButton, so a child of another type
                    // would throw InvalidCastException.
                    foreach (RadioButton radioButton in _content.Children)
                    {
                        {
                            // Value holds the ChannelId set in
                            // ItemTemplate.OnBindingContextChanged; a child whose Value does not
                            // parse as uint is left as it is.
                            if (uint.TryParse(radioButton.Value.ToString(), out uint channelId))
                            {
                                radioButton.IsChecked = channelId == model.SelectedChannelId;
                            }
                        }
                    }
                }
            }
        }

        private partial class ItemTemplate : RadioButton, IDisposable
        {
            private readonly Label _nameLabel;
            private readonly Label _enableLabel;
            private readonly Label _alertsLabel;
            /// <summary>
            /// One converter per item; the channel id goes in as the converter parameter when the
            /// name is bound.
            /// </summary>
            private readonly ChannelNameConverter _channelNameConverter = new ChannelNameConverter();
            private bool _disposed;

            /// <summary>
            /// Each label's text color follows this radio button's TextColor, with the button as
            /// binding source.
            /// </summary>
            public ItemTemplate()
            {
                _nameLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                }.Bind(Label.TextColorProperty, (RadioButton crb) => crb.TextColor, mode: BindingMode.OneWay, source: this);

                _enableLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontFamily = "MaterialSymbols",
                    FontSize = 20
                }.Bind(Label.TextColorProperty, (RadioButton crb) => crb.TextColor, mode: BindingMode.OneWay, source: this);

                _alertsLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontFamily = "MaterialSymbols",
                    FontSize = 20
                }.Bind(Label.TextColorProperty, (RadioButton crb) => crb.TextColor, mode: BindingMode.OneWay, source: this);

                // Replaces the default radio visuals with three equal columns: enable icon, name,
                // alerts icon. The same label instances are placed in the grid each time the
                // template is applied.
                ControlTemplate = new ControlTemplate(() =>
                {
                    // Inside ItemTemplate, BackgroundColorProperty resolves to the one inherited
                    // through RadioButton, not the outer class's field, so the grid follows this
                    // button's background.
                    return new Grid
                        {
                            ColumnDefinitions = [
                                new ColumnDefinition { Width = GridLength.Star },
                                new ColumnDefinition { Width = GridLength.Star },
                                new ColumnDefinition { Width = GridLength.Star }
                            ],

                            RowDefinitions = [
                                        new RowDefinition { Height = GridLength.Star }
                                    ],

                            Children = {
                                _enableLabel.Column(0),
                                _nameLabel.Column(1),
                                _alertsLabel.Column(2)
                            }
                        }
                        .Bind(BackgroundColorProperty, (RadioButton crb) => crb.BackgroundColor, mode: BindingMode.OneWay, source: this);
                });

                this.VisualStateGroupExtend<RadioButton>(null, null, null,
                    AppStyles.RadioButtonStyle,
                    AppStyles.RadioButtonCheckedStyle, /* Checked */
                    AppStyles.RadioButtonPointerOverStyle,
                    null, null, null,
                    "CommonStates");

                CheckedChanged += OnCheckedChangeHandler;

                // The 10-unit right margin spaces the items, since the stack's Spacing is 0.
                Margin = new Thickness(0, 0, 10, 0);
            }

            /// <summary>
            /// A new Command each read; without a canExecute delegate, CanExecute returns true.
            /// </summary>
            public ICommand CheckClickedCommand => new Command(DoCheckedClicked);

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Handlers, bindings and the CheckedChanged subscription are removed only when the
            /// binding context is still a ChannelModel.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (_disposed)
                {
                    return;
                }

                if (disposing)
                {
                    // This will typically be the channel model
                    if (BindingContext is ChannelModel channel)
                    {
                        RemoveDependencies();

                        channel.ApplicationChanging -= OnApplicationChanging;
                        channel.ApplicationChanged -= OnApplicationChanged;

                        this.CheckedChanged -= OnCheckedChangeHandler;
                    }

                    // Add additional clean-up
                    BindingContext = null;
                }

                _disposed = true;
            }

            /// <summary>
            /// If the channel's Device or Context is null, the comparison is against null and the
            /// button starts unchecked. Setting IsChecked to true here raises CheckedChanged and so
            /// sends the selection message.
            /// </summary>
            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();

                if (BindingContext is ChannelModel channel)
                {
                    IsChecked = channel.ChannelId == channel.Device?.Context?.SelectedChannelId;

                    // Value carries the channel id that the outer control matches against
                    // SelectedChannelId.
                    Value = channel.ChannelId;

                    channel.ApplicationChanging += OnApplicationChanging;
                    channel.ApplicationChanged += OnApplicationChanged;

                    // The name binds only if the channel has a Name parameter; while the binding
                    // cannot resolve, the fallback text from AppResources.undefined is shown.
                    if (channel.Parameters.TryGet(Aliases.Name, out ParameterModel? name))
                    {
                        _nameLabel
                            .Bind(Label.TextProperty, (ParameterModel pm) => pm.Value, mode: BindingMode.OneWay, converter: _channelNameConverter, converterParameter: channel.ChannelId, source: name, fallbackValue: AppResources.undefined);
                    }

                    AddDependencies();
                }
                else
                {
                    RemoveDependencies();
                }
            }

            /// <summary>
            /// Only the checked item hides its enable and alerts icons and shows just the name; an
            /// unchecked one shows all three.
            /// </summary>
            private void OnCheckedChangeHandler(object? sender, EventArgs e)
            {
                // Get the radio button
                var radioButton = sender as ItemTemplate;

                if (radioButton != null)
                {
                    if (radioButton.BindingContext is ChannelModel channel)
                    {
                        if (radioButton.IsChecked)
                        {
                            _alertsLabel.IsVisible = false;
                            _enableLabel.IsVisible = false;

                            // Passing channel.ChannelId makes the static DoCheckedClicked send it
                            // as the selected channel.
                            if (CheckClickedCommand?.CanExecute(channel.ChannelId) == true)
                            {
                                CheckClickedCommand.Execute(channel.ChannelId);
                            }
                        }
                        else
                        {
                            _alertsLabel.IsVisible = true; ;
                            _enableLabel.IsVisible = true;
                        }
                    }
                }
            }

            /// <summary>
            /// The enable and alert labels follow the channel's live values, as ChannelControl
            /// shows them.
            /// </summary>
            private void AddDependencies()
            {
                // A label is bound only if its live value exists; otherwise its text stays
                // cleared.
                if (BindingContext is ChannelModel channel)
                {
                    if (channel.LiveValues.TryGet(Aliases.Enable, out var enable))
                        _enableLabel.Bind(Label.TextProperty, static (LiveValueModel lv) => lv.Value, mode: BindingMode.OneWay, converter: new ChannelEnableConverter(), source: enable);
                    if (channel.LiveValues.TryGet(Aliases.Alerts, out var alerts))
                        _alertsLabel.Bind(Label.TextProperty, static (LiveValueModel lv) => lv.Value, mode: BindingMode.OneWay, converter: new ChannelAlertsConverter(), source: alerts);
                }
            }

            /// <summary>
            /// Clearing TextProperty removes the bindings as well as the shown text, for all three
            /// labels.
            /// </summary>
            private void RemoveDependencies()
            {
                _enableLabel.ClearValue(Label.TextProperty);
                _nameLabel.ClearValue(Label.TextProperty);
                _alertsLabel.ClearValue(Label.TextProperty);
            }

            /// <summary>
            /// Drops the bindings before the channel's application changes, so the labels stop
            /// showing values from the outgoing application.
            /// </summary>
            private void OnApplicationChanging(ChannelModel channel)
            {
                RemoveDependencies();
            }

            /// <summary>
            /// Rebinds the enable and alerts labels to whatever live values the channel has after
            /// the change.
            /// </summary>
            private void OnApplicationChanged(ChannelModel channel)
            {
                AddDependencies();
            }

            /// <summary>
            /// Sends the same message as the outer control's DoCheckedClicked, carrying the channel
            /// id.
            /// </summary>
            private static void DoCheckedClicked(object channelId)
            {
                WeakReferenceMessenger.Default.Send(new GuiControlMessage(GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.SelectChannel, channelId));
            }
        }
    }
}
