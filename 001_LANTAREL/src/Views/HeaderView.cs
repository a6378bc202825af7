/*
 * Builds the header bar as a two-column grid. On the left, a scroll view holds a channel selector.
 * On the right sit a bold title and a logo. Setting Device decides whether the selector shows. A
 * device with a non-null Context binds the selector to this view's Device and makes it visible.
 * Any other value removes that binding and hides the selector. Dispose clears Device, which goes
 * through the same change callback when a device was set.
 */
#nullable disable
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using LANTAREL.Controls;
using LANTAREL.Resources.Styles;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;

namespace LANTAREL.Views
{
    internal class HeaderView : AreaViewBase
    {
        #region Fields

        #region Private

        private readonly SelectChannelControl _selectChannelControl;

        private bool _disposed;

        #endregion

        #endregion

        #region Constructors

        public HeaderView()
        {
            // The selector starts visible and unbound until Device first changes.
            _selectChannelControl = new SelectChannelControl();

            // The star column takes whatever width the auto-sized title and logo column leaves.
            Grid vLayout = new()
            {
                ColumnDefinitions = [new() { Width = GridLength.Star }, new() { Width = GridLength.Auto }],
                RowDefinitions = [new() { Height = GridLength.Star }],
                ColumnSpacing = 0
            };

            // Column(0) is set on the selector inside the ScrollView, and the ScrollView itself
            // stays in the default column 0. The ScrollView keeps its default vertical
            // orientation, with the scroll bar hidden.
            vLayout.Children.Add(new ScrollView
            {
                VerticalScrollBarVisibility = ScrollBarVisibility.Never,

                Content = _selectChannelControl.Height(30).Margins(10, 0, 0, 0).Column(0)
            });

            vLayout.Children.Add(new HorizontalStackLayout
            {
                Spacing = 15,

                Children =
                {
                    new Label
                    {
                        FontFamily = "RobotoBold",
                        FontSize = 35,

                        Style = AppStyles.LabelTextStyle,
                    }.CenterVertical().Text("BRIVEVIK"),

                    new BririfenLogoView().Width(55).Height(35).Margins(0, 0, 10, 0)
                },

            }.Column(1));

            Content = vLayout;
        }

        #endregion

        #region Properties

        #region Public

        /// <summary>
        /// Every change of Device runs DevicePropertyChanged, which shows or hides the selector.
        /// </summary>
        public static readonly BindableProperty DeviceProperty = BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(HeaderView), propertyChanged: DevicePropertyChanged);
        public DeviceModel Device
        {
            get => (DeviceModel)GetValue(DeviceProperty);
            set => SetValue(DeviceProperty, value);
        }

        #endregion

        #endregion

        #region Control Events

        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Resetting Device to its null default makes the change callback take its else
                // branch, which unbinds and hides the selector.
                ClearValue(DeviceProperty);
            }

            _disposed = true;
            base.Dispose(disposing);
        }

        #endregion

        #region Control Events

        private static void DevicePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is HeaderView hv)
            {
                // A device without a Context counts the same as no device, so the selector is
                // hidden.
                if (newValue is DeviceModel dm && dm.Context is not null)
                {
                    // Binding again on each qualifying change replaces the selector's earlier
                    // binding for this property instead of adding a second one.
                    hv._selectChannelControl.Bind(SelectChannelControl.DeviceProperty, static (HeaderView hv) => hv.Device, source: hv);
                    hv._selectChannelControl.IsVisible = true;
                }
                else
                {
                    // Removing the binding stops later Device changes on the header from reaching
                    // the hidden selector.
                    hv._selectChannelControl.RemoveBinding(SelectChannelControl.DeviceProperty);
                    hv._selectChannelControl.IsVisible = false;
                }
            }
        }

        #endregion
    }
}
