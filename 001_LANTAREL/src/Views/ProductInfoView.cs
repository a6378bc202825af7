/*
 * Shows a single product by passing its own Product property one-way into an embedded product info
 * control, which forms the whole content. Dispose then disposes that control and clears Product.
 */
using CommunityToolkit.Maui.Markup;
using LANTAREL.Controls;
using LANTAREL.Views.Base;
using GARRIRIA.Models.Factory;

namespace LANTAREL.Views;

/// <summary>
/// ProductInfoView - view.
/// </summary>
internal class ProductInfoView : AreaViewBase
{
    #region Private fields

    private bool _disposed;
    private readonly ProductInfoControl _productInfoControl;

    #endregion

    #region Constructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public ProductInfoView() : base()
    {
        // Binds to this view rather than the binding context, so only setting Product on this view
        // changes what the control displays.
        _productInfoControl = new ProductInfoControl().Bind(
            ProductInfoControl.ProductProperty,
            getter: (ProductInfoView piv) => piv.Product,
            mode: BindingMode.OneWay,
            source: this);

        Content = _productInfoControl;
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Product property.
    /// </summary>
    public static readonly BindableProperty ProductProperty =
         BindableProperty.Create(nameof(Product), typeof(ProductModel), typeof(ProductInfoView));

    /// <summary>
    /// Product property.
    /// </summary>
    public ProductModel Product
    {
        get => (ProductModel)GetValue(ProductProperty);
        set => SetValue(ProductProperty, value);
    }

    #endregion

    #region Overrides

    /// <summary>
    /// Dispose of resources used by this instance.
    /// </summary>
    /// <param name="disposing">True to dispose managed resources.</param>
    protected override void Dispose(bool disposing)
    {
        // A second Dispose returns here, so the inner control is not disposed twice.
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            // Free managed resources.
            _productInfoControl.Dispose();

            // Runs after the control is disposed, so the binding pushes a null Product into a
            // control that has already been disposed.
            ClearValue(ProductProperty);
        }

        _disposed = true;

        base.Dispose(disposing);
    }

    #endregion
}
