/*
 * Lists the devices held by the factory service by binding a device selection control to its
 * Devices property. It then asks the service to refresh that list as soon as the view is built.
 * Dispose removes the binding from the control.
 */
using CommunityToolkit.Maui.Markup;
using LANTAREL.Controls;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Factory;

namespace LANTAREL.Views;

/// <summary>
/// SelectDeviceView - view.
/// </summary>
internal class SelectDeviceView : AreaViewBase
{
    #region Private fields

    private bool _disposed;
    private readonly SelectDeviceControl _selectDeviceControl;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public SelectDeviceView(IFactoryService factoryService) : base()
    {
        // The binding source is the service itself, so the list follows changes to
        // IFactoryService.Devices that the service reports, not this view's binding context.
        _selectDeviceControl = new SelectDeviceControl().Bind(
            SelectDeviceControl.ItemsSourceProperty,
            getter: (IFactoryService fs) => fs.Devices,
            mode: BindingMode.OneWay,
            source: factoryService);

        Content = _selectDeviceControl;

        // Called after the binding is in place, so a refresh result that updates Devices reaches
        // the control; each new view triggers a refresh.
        factoryService.RefreshDevices();
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Dispose of resources used by this instance.
    /// </summary>
    /// <param name="disposing">True to dispose managed resources.</param>
    protected override void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        // Clearing ItemsSource removes the binding, so the control stops following the service's
        // Devices after disposal.
        if (disposing)
        {
            // Free managed resources.
            _selectDeviceControl.ClearValue(SelectDeviceControl.ItemsSourceProperty);
        }

        _disposed = true;

        base.Dispose(disposing);
    }

    #endregion
}
