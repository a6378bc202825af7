/*
 * Shows a vertical list of allocated interfaces as buttons, one for each item of the bound
 * ItemsSource collection, and shows a message label when the list is empty. Each button resolves
 * its allocation through the device context to an interface block, a function block and a channel.
 * It shows their names on two lines, and a click sends a GuiControlMessage asking for that
 * function block to be opened. The control also listens for GuiControlErrorMessage, and a refused
 * SelectInterface value that carries a listed allocation makes that item's button flash. Dispose
 * must be called to drop the message registration and to detach the list from its collection and
 * parent.
 */
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Converters;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using System.Collections.ObjectModel;
using System.Globalization;


#pragma warning disable 0472 //StaticColor warning


namespace LANTAREL.Controls
{
    internal class AllocationListControl: ContentView, IDisposable
    {
        #region Data members
        /// <summary>
        /// Bindable so the collection can come from a binding; each new non-null collection is
        /// handed to the inner layout by ItemsSourcePropertyChanged.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource),
                                    typeof(ObservableCollection<AllocatedInterfaceModel>),
                                    typeof(AllocationListControl),
                                    null,
                                    propertyChanged: ItemsSourcePropertyChanged);


        private bool _disposed = false;
        private readonly VerticalStackLayout _content;
        private readonly ContentView _emptyView;
        #endregion Data members


        #region Constructors
        public AllocationListControl()
        {
            _emptyView = new ContentView()
            {
                Content = new Grid()
                {
                    Children =
                    {
                        new  Label()
                        {
                            Padding = 10,
                            Text = AppResources.allocation_list_empty,
                            FontFamily = "RobotoRegular",
                            FontSize = 14,
                            HorizontalOptions = LayoutOptions.Center,
                            Style = AppStyles.LabelTextStyle
                        }
                    }
                }
            };

            _content = new VerticalStackLayout() 
            { 
                Spacing = 5
            };
            // Each item gets a fresh ItemTemplate, and its binding context becomes the
            // AllocatedInterfaceModel it shows.
            BindableLayout.SetItemTemplate(_content, new(() => new ItemTemplate()));
            // ItemsSource still has its default null here, so the list starts empty; the real
            // collection arrives through ItemsSourcePropertyChanged.
            BindableLayout.SetItemsSource(_content, ItemsSource);
            BindableLayout.SetEmptyView(_content, _emptyView);

            Content = _content;
            // The messenger holds this control weakly; the registration is removed in Dispose.
            WeakReferenceMessenger.Default.Register<GuiControlErrorMessage>(this, GuiControlErrorMessageHandler);
        }


        ~AllocationListControl()
        {
            // Only marks the control disposed; messenger, binding and parent cleanup runs only
            // from an explicit Dispose call.
            Dispose(false);
        }
        #endregion Constructors


        #region Properties
        public ObservableCollection<AllocatedInterfaceModel> ItemsSource
        {
            get => (ObservableCollection<AllocatedInterfaceModel>)GetValue(ItemsSourceProperty);

            set => SetValue(ItemsSourceProperty, value);
        }
        #endregion Properties


        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Unregistering first means no further error messages reach a list that is being
                // torn down.
                WeakReferenceMessenger.Default.Unregister<GuiControlErrorMessage>(this);
                // ClearValue below raises ItemsSourcePropertyChanged with null, which that
                // callback ignores, so the layout's source is reset here directly.
                BindableLayout.SetItemsSource(_content, null);
                ClearValue(ItemsSourceProperty);
                if (Parent is Layout parent)
                {
                    parent.Remove(this);
                }

                Handler?.DisconnectHandler();
            }

            _disposed = true;
        }
        #endregion IDisposable

        
        /// <summary>
        /// Walks the rendered buttons rather than the collection, because the flash must run on the
        /// view. Each item whose model compares == to the argument flashes, so duplicates all flash
        /// and a model not in the list changes nothing.
        /// </summary>
        public void MarkRejectedInterface(AllocatedInterfaceModel rejectedInterface)
        {
            foreach (IView child in _content.Children)
            {
                if (child is ItemTemplate template)
                {
                    if (template.BindingContext is AllocatedInterfaceModel allocatedInterface)
                    {
                        if (allocatedInterface == rejectedInterface)
                        {
                            template.DoStartFlashAnimation(1d, 500, 3);
                        }
                    }
                }
            }
        }


        private void GuiControlErrorMessageHandler(object recipient, GuiControlErrorMessage message)
        {
            // Messages may be sent from any thread, so the work is queued to the main thread,
            // where the children can be read and animated.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                switch (message.Value)
                {
                    // Only SelectInterface messages that report a refused value with an
                    // AllocatedInterfaceModel payload have an effect. Every other control type,
                    // error or payload is ignored.
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.SelectInterface:
                        switch (message.Error)
                        {
                            case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlErrors.ValueNotAllowed:
                                if (message.Payload is AllocatedInterfaceModel allocatedInterface)
                                {
                                    MarkRejectedInterface(allocatedInterface);
                                }

                                break;
                        }

                        break;
                }
            });
        }


        /// <summary>
        /// Only a non-null collection is forwarded to the layout; null or any other type leaves the
        /// layout on its current source.
        /// </summary>
        private static void ItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is AllocationListControl control)
            {
                if (newValue is ObservableCollection<AllocatedInterfaceModel> allocatedInterfaces)
                {
                    BindableLayout.SetItemsSource(control._content, allocatedInterfaces);
                }
            }
        }
        

        /// <summary>
        /// Button for one allocation: a bold line for the interface and function block, then a line
        /// for the channel name. Its CommandParameter is the resolved function block.
        /// </summary>
        private class ItemTemplate: ButtonControl
        {
            private readonly Span _allocationSpan;
            private readonly Span _channelSpan;
            private readonly InterfaceNameConverter _interfaceNameConverter = new();
            private readonly ChannelNameConverter _channelNameConverter = new();
            private readonly FunctionBlockNameConverter _functionBlockNameConverter = new();
            /// <summary>
            /// Wraps the static DoOpenFunctionBlock; the function block reaches it through
            /// CommandParameter once the binding context has resolved.
            /// </summary>
            private System.Windows.Input.ICommand DoOpenFunctionBlockCommand { get; set; } = new Command(DoOpenFunctionBlock);
            private readonly Animation _flashAnimation = new();

            public ItemTemplate()
            {
                _allocationSpan = new()
                {
                    FontFamily = "RobotoBold",
                    TextColor = Bririfen.Grey,
                    FontSize = 12,
                };

                _channelSpan = new()
                {
                    FontFamily = "RobotoRegular",
                    TextColor = Bririfen.Grey,
                    FontSize = 11,                    
                };

                FormattedText = new()
                {
                    Spans =
                    {
                        _allocationSpan,
                        new Span
                        {
                            Text = Environment.NewLine,
                        },
                        _channelSpan,
                    }
                };

                Style = AppStyles.ButtonPrimaryStyle;
                PointerOverStyle = AppStyles.ButtonPrimaryPointerOverStyle;
                Command = DoOpenFunctionBlockCommand;
                Padding = new(5, 8, 5, 8);
            }

            /// <summary>
            /// Resolves the bound allocation step by step: the device, its context, the interface
            /// block by InterfaceId, the function block for the allocation, then the channel by the
            /// block's ChannelId. The texts and CommandParameter are set only when every lookup
            /// succeeds; any missing step clears the channel line.
            /// </summary>
            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();
                if (BindingContext is AllocatedInterfaceModel allocatedInterface)
                {
                    if (allocatedInterface.Device is DeviceModel device)
                    {
                        if (device.Context is DeviceContextModel context)
                        {
                            if (context.Interfaces.TryGet(allocatedInterface.InterfaceId, out var interfaceBlock))
                            {
                                // The && short-circuits, so ChannelId is read only after TryGet
                                // has produced the function block.
                                if (device.Context.TryGet(allocatedInterface, out FunctionBlockModel? functionBlock) && 
                                    device.Context.Channels.TryGetValue(functionBlock!.ChannelId, out var channel))
                                {
                                    // The resource format receives two values, the converted
                                    // interface name and then the function block name, both in the
                                    // current UI culture.
                                    _allocationSpan.Text = string.Format(
                                            AppResources.allocation_list_formatted,
                                            _interfaceNameConverter.Convert(interfaceBlock, typeof(string), null, CultureInfo.CurrentUICulture),
                                            _functionBlockNameConverter.Convert(functionBlock, typeof(string), null, CultureInfo.CurrentUICulture)
                                            );

                                    if (channel.Parameters.TryGet(GARRIRIA.Models.Factory.Aliases.Name, out var parameter))
                                    {
                                        // A one-way binding to the Name parameter's Value keeps
                                        // the channel line current when that value changes. The
                                        // converter gets the channel id as its parameter, and the
                                        // undefined text is the fallback when the binding cannot
                                        // produce a value.
                                        _channelSpan.Bind(Span.TextProperty,
                                        static (ParameterModel pm) => pm.Value,
                                        mode: BindingMode.OneWay,
                                        converter: _channelNameConverter,
                                        converterParameter: channel.ChannelId,
                                        source: parameter,
                                        fallbackValue: AppResources.undefined);
                                    }

                                    CommandParameter = functionBlock;
                                    // Returning here skips the clear below, which applies only to
                                    // allocations that could not be resolved.
                                    return;
                                }
                            }
                        }
                    }
                }

                _channelSpan.ClearValue(Span.TextProperty);
            }


            /// <summary>
            /// Ignores anything that is not a FunctionBlockModel, such as a null parameter before
            /// the binding context has resolved. Otherwise it asks listeners to open that block
            /// through a FunctionBlock GuiControlMessage.
            /// </summary>
            private static void DoOpenFunctionBlock(object parameter)
            {
                if (parameter is FunctionBlockModel functionBlock)
                {                    
                    WeakReferenceMessenger.Default.Send(new LANTAREL.Models.Messages.GuiControlMessage(GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.FunctionBlock, functionBlock));
                }
            }
        }
    }
}
