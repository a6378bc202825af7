namespace LANTAREL.Views.Base;

/// <summary>
/// Base of the views that fill one area of the main page. Disposing a view releases what its
/// subclasses hold; the finalizer passes false.
/// </summary>
public abstract class AreaViewBase : ContentView, IDisposable
{
    ~AreaViewBase() => Dispose(false);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) { }
}
