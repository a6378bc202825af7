// Stand-in for the Windows App SDK windowing and MAUI's Windows lifecycle hook (Windows only, not
// served here), as MauiProgram uses them. The host creates the window, raises OnWindowCreated
// through ILifecycleEventService and closes the window through AppWindow.RequestClose.

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Microsoft.UI
{
    public readonly record struct WindowId(ulong Value);

    public static class Win32Interop
    {
        /// <summary>
        /// The handle number itself becomes the id, whereas the Windows App SDK asks the system for
        /// the window's id.
        /// </summary>
        public static WindowId GetWindowIdFromWindow(IntPtr hwnd) => new((ulong)hwnd);
    }
}

namespace WinRT.Interop
{
    public static class WindowNative
    {
        public static IntPtr GetWindowHandle(object target) => ((Microsoft.UI.Xaml.Window)target).Handle;
    }
}

namespace Microsoft.UI.Xaml
{
    /// <summary>
    /// The host's window; each has its own handle and AppWindow.
    /// </summary>
    public class Window
    {
        private static int _lastHandle;

        public Window() => Microsoft.UI.Windowing.AppWindow.Register(this);

        /// <summary>
        /// Handles are a shared counter, so the first window gets 1 and the next gets 2. They are
        /// not system window handles.
        /// </summary>
        internal IntPtr Handle { get; } = Interlocked.Increment(ref _lastHandle);
    }
}

namespace Microsoft.UI.Windowing
{
    public enum IconShowOptions
    {
        ShowIconAndSystemMenu,
        HideIconAndSystemMenu,
    }

    public class AppWindowPresenter { }

    public class OverlappedPresenter : AppWindowPresenter
    {
        public bool IsMaximized { get; private set; }

        public void Maximize() => IsMaximized = true;
    }

    public class AppWindowTitleBar
    {
        public IconShowOptions IconShowOptions { get; set; }
        public bool ExtendsContentIntoTitleBar { get; set; }
    }

    public class AppWindowClosingEventArgs
    {
        public bool Cancel { get; set; }
    }

    public class AppWindow
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<ulong, AppWindow> _windows = new();

        public AppWindowPresenter Presenter { get; } = new OverlappedPresenter();
        public AppWindowTitleBar TitleBar { get; } = new();
        public bool IsClosed { get; private set; }

        public event Windows.Foundation.TypedEventHandler<AppWindow, AppWindowClosingEventArgs>? Closing;

        /// <summary>
        /// Each Window constructor lands here, so GetFromWindowId finds an AppWindow only for
        /// windows built through that constructor.
        /// </summary>
        internal static void Register(Microsoft.UI.Xaml.Window window)
            => _windows[Win32Interop.GetWindowIdFromWindow(WinRT.Interop.WindowNative.GetWindowHandle(window)).Value] = new AppWindow();

        public static AppWindow GetFromWindowId(WindowId windowId) => _windows[windowId.Value];

        /// <summary>
        /// What the close button does: Closing runs, and the window closes unless a handler cancels.
        /// </summary>
        public void RequestClose()
        {
            var args = new AppWindowClosingEventArgs();
            Closing?.Invoke(this, args);
            IsClosed = !args.Cancel;
        }
    }
}

namespace Microsoft.Maui.LifecycleEvents
{
    public interface IWindowsLifecycleBuilder : ILifecycleBuilder { }

    public static class WindowsLifecycle
    {
        public delegate void OnWindowCreated(Microsoft.UI.Xaml.Window window);
    }

    public static class WindowsLifecycleExtensions
    {
        public static ILifecycleBuilder AddWindows(this ILifecycleBuilder builder, Action<IWindowsLifecycleBuilder> configureDelegate)
        {
            configureDelegate(new WindowsLifecycleBuilder(builder));
            return builder;
        }

        public static IWindowsLifecycleBuilder OnWindowCreated(this IWindowsLifecycleBuilder lifecycle, WindowsLifecycle.OnWindowCreated del)
        {
            lifecycle.AddEvent(nameof(WindowsLifecycle.OnWindowCreated), del);
            return lifecycle;
        }

        private class WindowsLifecycleBuilder(ILifecycleBuilder builder) : IWindowsLifecycleBuilder
        {
            public void AddEvent<TDelegate>(string eventName, TDelegate action) where TDelegate : Delegate
                => builder.AddEvent(eventName, action);
        }
    }
}
