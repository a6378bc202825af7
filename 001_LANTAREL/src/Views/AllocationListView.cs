/*
 * Wraps an AllocationListControl whose items follow the allocated interfaces of the Device
 * property's context, and passes rejection marks through to it.
 */
using LANTAREL.Controls;
using LANTAREL.Views.Base;

namespace LANTAREL.Views;

/// <summary>
/// AllocationListView - the interface allocations of Device's context.
/// </summary>
internal class AllocationListView : AreaViewBase
{
    private bool _disposed;
    private readonly AllocationListControl _allocationListControl;

    public static readonly BindableProperty DeviceProperty = BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(AllocationListView));

    public AllocationListView()
    {
        // The binding's source is the view itself, so assigning Device re-evaluates the path and
        // hands the control the new context's AllocatedInterfaces.
        _allocationListControl = new AllocationListControl()
            .Bind(AllocationListControl.ItemsSourceProperty, static (AllocationListView alv) => alv.Device.Context!.AllocatedInterfaces, source: this);

        Content = _allocationListControl;
    }

    public DeviceModel Device
    {
        get => (DeviceModel)GetValue(DeviceProperty);
        set => SetValue(DeviceProperty, value);
    }

    public void MarkRejectedInterface(AllocatedInterfaceModel rejectedInterface) => _allocationListControl.MarkRejectedInterface(rejectedInterface);

    /// <summary>
    /// The flag makes repeated calls do nothing; the child control is disposed and Device cleared
    /// only on an explicit Dispose, not from the finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            _allocationListControl.Dispose();
            ClearValue(DeviceProperty);
        }

        _disposed = true;
        base.Dispose(disposing);
    }
}
