/*
 * A view whose content is an empty horizontal stack centered vertically; nothing here adds
 * children to it. Dispose only records that disposal happened, and later calls return early.
 */
#nullable disable
namespace LANTAREL.Controls;

internal class ConfigBlockEditorControl : ContentView, IDisposable
{
    private bool _disposed;
    private readonly Microsoft.Maui.Controls.StackLayout _content;

    public ConfigBlockEditorControl()
    {
        _content = new StackLayout { 
            Orientation = StackOrientation.Horizontal,
            VerticalOptions = LayoutOptions.Center
        };

        Content = _content;
    }

    ~ConfigBlockEditorControl()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
            return;

        _disposed = true;
    }
}
