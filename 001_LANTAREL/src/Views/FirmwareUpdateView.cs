/*
 * Lists firmware updates by hosting a FirmwareUpdateControl whose ItemsSource is bound to the
 * FirmwareUpdates collection of the injected factory service. The binding's source is this view,
 * and it reaches the service through a private field. Dispose disposes the control and then drops
 * the service reference.
 */
using CommunityToolkit.Maui.Markup;
using LANTAREL.Controls;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Factory;

namespace LANTAREL.Views
{
    internal class FirmwareUpdateView : AreaViewBase
    {
        #region Fields

        #region Private

        private IFactoryService _factoryService;

        private readonly FirmwareUpdateControl _firmwareUpdateControl;

        private bool _disposed;

        #endregion

        #endregion

        #region Constructors

        public FirmwareUpdateView(IFactoryService factoryService)
        {
            _factoryService = factoryService;

            // The binding path reads the private _factoryService field of this view, so the view
            // is the source object and not the service.
            _firmwareUpdateControl = new FirmwareUpdateControl().Bind(FirmwareUpdateControl.ItemsSourceProperty, static (FirmwareUpdateView fuv) => fuv._factoryService.FirmwareUpdates, source: this);

            Content = _firmwareUpdateControl;
        }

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
                _firmwareUpdateControl.Dispose();

                // The service reference is dropped only after the control that displays its data
                // has been disposed.
                _factoryService = null;
            }

            _disposed = true;
            base.Dispose(disposing);
        }

        #endregion
    }
}
