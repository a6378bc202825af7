// Stand-in for the platform's UI thread (part of the host that replaces the Windows head): one
// thread runs all UI work in order; the MAUI dispatcher, MainThread and await continuations post
// to it.
using System.Collections.Concurrent;

namespace Stubs.Host;

public sealed class UiThread : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    private readonly BlockingCollection<Action> _queue = [];
    private readonly Thread _thread;

    public UiThread()
    {
        _thread = new Thread(Run) { Name = "UI", IsBackground = true };
        _thread.Start();
    }

    public bool IsUiThread => Thread.CurrentThread == _thread;

    /// <summary>
    /// Called for work that fails on the UI thread; by default it is written to standard error.
    /// </summary>
    public Action<Exception> OnError { get; set; } = exception => Console.Error.WriteLine(exception);

    private void Run()
    {
        SetSynchronizationContext(this);
        foreach (var action in _queue.GetConsumingEnumerable())
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                // A failing action goes to OnError and the queue keeps running, unlike the
                // platform UI thread, where an unhandled exception ends the app unless a handler
                // marks it handled.
                OnError(exception);
            }
        }
    }

    public void Post(Action action) => _queue.Add(action);

    /// <summary>
    /// Runs the function on the UI thread and gives its result.
    /// </summary>
    public Task<T> InvokeAsync<T>(Func<Task<T>> function)
    {
        var result = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Post(async () =>
        {
            try
            {
                result.SetResult(await function());
            }
            catch (Exception exception)
            {
                result.SetException(exception);
            }
        });
        return result.Task;
    }

    public Task InvokeAsync(Func<Task> function) => InvokeAsync(async () => { await function(); return true; });

    public Task<T> InvokeAsync<T>(Func<T> function) => InvokeAsync(() => Task.FromResult(function()));

    public Task InvokeAsync(Action action) => InvokeAsync(() => { action(); return true; });

    #region SynchronizationContext

    public override void Post(SendOrPostCallback callback, object? state) => Post(() => callback(state));

    public override void Send(SendOrPostCallback callback, object? state)
    {
        if (IsUiThread)
        {
            callback(state);
        }
        else
        {
            InvokeAsync(() => { callback(state); return true; }).GetAwaiter().GetResult();
        }
    }

    #endregion

    #region IDispatcher

    public bool IsDispatchRequired => !IsUiThread;

    public bool Dispatch(Action action)
    {
        Post(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Post(action));
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    /// <summary>
    /// Gives this dispatcher on every thread, unlike MAUI's platform provider, which gives null on
    /// a thread that has no dispatcher queue.
    /// </summary>
    public IDispatcher GetForCurrentThread() => this;

    private sealed class Timer(UiThread thread) : IDispatcherTimer
    {
        private System.Threading.Timer? _timer;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer is not null;
        public event EventHandler? Tick;

        public void Start()
        {
            Stop();
            _timer = new System.Threading.Timer(_ => thread.Post(() =>
            {
                if (!IsRepeating)
                {
                    Stop();
                }
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }

    #endregion
}
