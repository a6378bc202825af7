/*
 * Builds and shows the GUI of the application assigned to the device's selected channel, scaled
 * down to fit the available width. Setting Device looks up the selected channel, moves the
 * ApplicationChanging and ApplicationChanged subscriptions to it, clears any shown GUI and
 * rebuilds it. After that, the channel events clear and rebuild the GUI when its AppType parameter
 * changes. Update creates controls from the application's GUI model, or a message label when the
 * channel has no known application, and ScaledView tells MeasureOverride which of the two is
 * shown. Dispose must be called to drop the channel subscriptions and dispose the generated
 * controls.
 */
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;


namespace LANTAREL.Controls
{
    internal class ApplicationControl: ContentView, IDisposable
    {
        #region Data members
        /// <summary>
        /// Each new DeviceModel set here triggers DevicePropertyChanged and, with it, a full
        /// rebuild.
        /// </summary>
        public static readonly BindableProperty DeviceProperty = BindableProperty.Create(
            nameof(Device),
            typeof(DeviceModel),
            typeof(ApplicationControl),
            null,
            propertyChanged: DevicePropertyChanged);

        private bool _disposed = false;
        private readonly StackLayout _content;
        private readonly Dimensions _dimensions;
        /// <summary>
        /// Id of the application whose controls are shown, or 0 when the message label is shown;
        /// OnApplicationChanged compares against it.
        /// </summary>
        private uint CurrentApplication { get; set; }
        /// <summary>
        /// True only while generated application controls are shown; MeasureOverride scales only in
        /// that case.
        /// </summary>
        private bool ScaledView = false;
        /// <summary>
        /// Channel whose application events this control is subscribed to.
        /// </summary>
        private ChannelModel? _channel = null;
        #endregion Data members


        #region Constructors
        public ApplicationControl()
        {
            _dimensions = new();
            // Anchor 0,0 makes the Scale set in MeasureOverride shrink the content toward the
            // top-left corner.
            _content = new() 
            {
                Padding = 0,
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Start,
                AnchorX = 0,
                AnchorY = 0,
            };

            Content = _content;            
        }


        ~ApplicationControl()
        {
            Dispose(false);
        }       
        #endregion Constructors


        #region Properties
        public DeviceModel? Device
        {
            get => (DeviceModel)GetValue(DeviceProperty);

            set => SetValue(DeviceProperty, value);
        }


        public ChannelModel? Channel
        {
            get => _channel;

            set
            {
                if (value != _channel)
                {
                    _channel = value;
                    OnPropertyChanged(nameof(Channel));
                }
            }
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
                // Handlers are removed before Channel is nulled, otherwise the channel would still
                // call back into a disposed control.
                if (Channel != null)
                {
                    Channel.ApplicationChanging -= OnApplicationChanging;
                    Channel.ApplicationChanged -= OnApplicationChanged;
                    Channel = null;
                }
                
                // ClearValue raises DevicePropertyChanged with null, which does nothing, so the
                // generated controls are removed by ClearApplication next.
                ClearValue(DeviceProperty);
                ClearApplication();
                BindingContext = null;
                if (Parent is Layout parent)
                {
                    parent.Remove(this);
                }

                Handler?.DisconnectHandler();
            }
            
            _disposed = true;
        }
        #endregion IDisposable


        private static void DevicePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ApplicationControl control)
            {
                if (newValue is DeviceModel device)
                {
                    if (device.Context is DeviceContextModel context)
                    {
                        // If the selected channel is not found, Channel and its subscriptions stay
                        // as they were, and the rebuild below uses that channel.
                        if (context.Channels.TryGetValue(context.SelectedChannelId, out var channel))
                        {
                            // Unsubscribing from the previous channel first means the control
                            // never listens to two channels, and reassigning the same channel does
                            // not add its handlers twice.
                            if (control.Channel != null)
                            {
                                control.Channel.ApplicationChanging -= control.OnApplicationChanging;
                                control.Channel.ApplicationChanged -= control.OnApplicationChanged;
                            }

                            control.Channel = channel;
                            control.Channel.ApplicationChanging += control.OnApplicationChanging;
                            control.Channel.ApplicationChanged += control.OnApplicationChanged;
                        }
                    }

                    // Update only appends to _content, so the old GUI is cleared first.
                    control.ClearApplication();
                    control.Update();
                }
            }
        }


        private void OnApplicationChanging(ChannelModel channel) => ClearApplication();


        private void OnApplicationChanged(ChannelModel channel)
        {
            if (channel.Parameters.TryGet(GARRIRIA.Models.Factory.Aliases.AppType, out var parameter))
            {
                // Rebuilds when the id differs from the one shown or nothing is shown, so a repeated
                // change event does not duplicate controls.
                if ((parameter.Value.ToUint() != CurrentApplication) || (_content.Children.Count == 0))
                {
                    Update();
                }
            }
        }


        /// <summary>
        /// Child views are disposed before they are removed. When the layout is already empty, the
        /// clear and the reset of the cached size are skipped.
        /// </summary>
        public void ClearApplication()
        {
            _content.DisposeChildViews();
            if (_content.Children.Count == 0)
            {
                return;
            }

            _content.Children.Clear();
            // Zero width and height make the next MeasureOverride measure the new children again.
            _dimensions.Reset();
        }


        private void Update()
        {
            // A missing channel, device, context or AppType parameter falls through to the message
            // label.
            if ((Channel is not null) && 
                (Channel.Device is not null) && 
                (Channel.Device.Context is not null) &&
                Channel.Parameters.TryGet(GARRIRIA.Models.Factory.Aliases.AppType, out var parameter))
            {
                // An AppType of 0, or an id not in the context's Applications, also shows the
                // message.
                if (parameter.Value.ToUint() > 0)
                {
                    if (Channel.Device.Context.Applications.TryGetValue(parameter.Value.ToUint(), out var application))
                    {
                        ScaledView = true;
                        // Addresses in the application's GUI model are completed for this device
                        // and channel before controls are created from it, and events are prepared
                        // once the controls are in _content.
                        GuiModelBase.CompleteAdresses(application.Gui, Channel.Device, Channel.ChannelId);
                        GuiControlBase.CreateControls(_content, GuiModelBase.CallbackOptions.NoCallback, application.Gui, Channel.Device);
                        _content.PrepareEvents();
                        CurrentApplication = parameter.Value.ToUint();
                        return;
                    }
                }
            }

            ScaledView = false;
            _content.Children.Add(new Label()
            {
                FontFamily = "RobotoBold",
                FontSize = 14,
                Text = AppResources.no_application_in_the_channel,
                Style = AppStyles.LabelTextStyle,
            });

            CurrentApplication = 0;
        }


        /// <summary>
        /// In scaled view, the natural size of the generated controls is measured once and cached
        /// in _dimensions. The content is then scaled so its total width fits the width left after
        /// padding, and it is never enlarged. Example: children 300 and 500 wide and at most 200
        /// tall give 800 by 200. A 420 constraint with padding 10 on each side gives (420 - 20) /
        /// 800 = 0.5, so the control reports 420 wide and 100 plus the vertical padding tall.
        /// </summary>
        protected override Microsoft.Maui.Graphics.Size MeasureOverride(double widthConstraint, double heightConstraint)
        {
            var overrideSize = base.MeasureOverride(widthConstraint, heightConstraint);
            if (ScaledView)
            {
                if ((_dimensions.Width == 0) && (_dimensions.Height == 0) && (_content.Children.Count > 0))
                {
                    foreach (var child in _content.Children)
                    {
                        // Infinite constraints give each child's natural size; widths add up
                        // because the stack is horizontal, while the height is that of the tallest
                        // child.
                        var childSize = ((View)child).Measure(double.PositiveInfinity, double.PositiveInfinity);
                        if (childSize.Height > _dimensions.Height)
                        {
                            _dimensions.Height = childSize.Height;
                        }

                        _dimensions.Width += childSize.Width;
                    }

                    _dimensions.Aspect = (_dimensions.Width > _dimensions.Height) ? _dimensions.Width / _dimensions.Height : _dimensions.Height / _dimensions.Width;
                }

                _dimensions.Factor = Math.Clamp((widthConstraint - (Padding.Left + Padding.Right)) / _dimensions.Width, 0d, 1d);
                if (double.IsInfinity(_dimensions.Factor))
                {
                    _dimensions.Factor = 1.0d;
                }

                // Only a changed scale invalidates the measure, so the next pass finds the same
                // factor and stops.
                if (_content.Scale != _dimensions.Factor)
                {
                    _content.Scale = _dimensions.Factor;
                    InvalidateMeasure();
                }
                return new(widthConstraint, Math.Abs(_dimensions.Height * _dimensions.Factor) + Padding.Top + Padding.Bottom);
            }

            // Unscaled content, such as the message label, uses the base measurement at full
            // scale.
            _content.Scale = 1d;
            return overrideSize;
        }


        /// <summary>
        /// Cached natural size and current scale factor. Reset clears only the size, so Factor
        /// keeps its last value until it is recomputed.
        /// </summary>
        private class Dimensions
        {
            public double Width { get; set; }
            public double Height { get; set; }
            public double Aspect { get; set; }
            public void Reset() => Width = Height = 0d;
            public double Factor { get; set; } = 1d;
        }
    }
}
