/*
 * Shows device details by hosting a DeviceInfoControl whose Device value is bound to this view's
 * Device property. Dispose disposes the hosted control and then resets the view's Device value.
 */
#nullable disable
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using LANTAREL.Controls;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;

namespace LANTAREL.Views
{
    internal class DeviceInfoView : AreaViewBase
    {
        #region Fields

        #region Private

        private readonly DeviceInfoControl _deviceInfoControl;
        private bool _disposed;

        #endregion

        #endregion

        #region Constructors

        public DeviceInfoView()
        {
            // The binding uses this view as its source, so setting Device on the view is enough to
            // update the control.
            _deviceInfoControl = new DeviceInfoControl().Bind(DeviceInfoControl.DeviceProperty, static (DeviceInfoView div) => div.Device, source: this);

            Content = _deviceInfoControl;
        }

        #endregion

        #region Properties

        #region Public

        public static readonly BindableProperty DeviceProperty = BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(DeviceInfoView));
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
            // Guards against a second Dispose call disposing the control again.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // The control is disposed before Device is cleared on the view.
                _deviceInfoControl.Dispose();

                ClearValue(DeviceProperty);
            }

            _disposed = true;
            base.Dispose(disposing);
        }

        #endregion
    }
}
