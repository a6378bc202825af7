/*
 * Lays out a ChannelControl and an ApplicationControl side by side and binds both to this view's
 * Device, so one assignment drives the two controls together; disposing the view disposes both.
 */
using LANTAREL.Controls;
using LANTAREL.Views.Base;

namespace LANTAREL.Views;

/// <summary>
/// ApplicationView - the diagram area: the channel's buttons beside the application diagram of
/// the selected channel, both following Device.
/// </summary>
internal class ApplicationView : AreaViewBase
{
    private bool _disposed;
    private readonly ChannelControl _channelControl;
    private readonly ApplicationControl _applicationControl;

    public static readonly BindableProperty DeviceProperty = BindableProperty.Create(nameof(Device), typeof(DeviceModel), typeof(ApplicationView));

    public ApplicationView()
    {
        // Both bindings use the view as source, so they track this view's Device rather than its
        // BindingContext.
        _channelControl = new ChannelControl().Bind(ChannelControl.DeviceProperty, static (ApplicationView av) => av.Device, source: this);
        _applicationControl = new ApplicationControl().Bind(ApplicationControl.DeviceProperty, static (ApplicationView av) => av.Device, source: this);

        // The Auto column takes the channel buttons' own width and the Star column gives the
        // diagram all remaining space.
        Content = new Grid
        {
            ColumnDefinitions = [new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star)],
            Children = { _channelControl.Column(0), _applicationControl.Column(1) }
        };
    }

    public DeviceModel Device
    {
        get => (DeviceModel)GetValue(DeviceProperty);
        set => SetValue(DeviceProperty, value);
    }

    protected override void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        // Children are released only when disposing is true; the finalizer path skips them and
        // just sets the flag before calling the base.
        if (disposing)
        {
            _channelControl.Dispose();
            _applicationControl.Dispose();
            ClearValue(DeviceProperty);
        }

        _disposed = true;
        base.Dispose(disposing);
    }
}
