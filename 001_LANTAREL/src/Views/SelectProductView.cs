/*
 * Lists the products held by the factory service by binding a product selection control one-way to
 * the service's Products property. Unlike the device view, it triggers no refresh on construction.
 */
using CommunityToolkit.Maui.Markup;
using LANTAREL.Controls;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Factory;

namespace LANTAREL.Views;

/// <summary>
/// SelectProductView - view.
/// </summary>
internal class SelectProductView : AreaViewBase
{
    #region Private fields

    private bool _disposed;
    private readonly SelectProductControl _selectProductControl;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public SelectProductView(IFactoryService factoryService) : base()
    {
        // The service is the binding source, so changes to Products that it reports flow straight
        // into the control.
        _selectProductControl = new SelectProductControl().Bind(
            SelectProductControl.ItemsSourceProperty,
            getter: (IFactoryService fs) => fs.Products,
            mode: BindingMode.OneWay,
            source: factoryService);

        Content = _selectProductControl;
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

        // On dispose this view only marks itself disposed and calls the base; the control keeps
        // its ItemsSource binding.
        _disposed = true;

        base.Dispose(disposing);
    }

    #endregion
}
