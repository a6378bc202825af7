using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// Runs queued items one at a time, in order, on a background loop started at construction and
/// never stopped.
/// </summary>
public class AsyncQueueManager<TTask>
{
    private readonly ConcurrentQueue<TTask> _queue = new ConcurrentQueue<TTask>();
    private readonly SemaphoreSlim _signal = new SemaphoreSlim(0);
    private readonly Func<TTask, Task> _processItemAsync;

    public AsyncQueueManager(Func<TTask, Task> processItemAsync)
    {
        _processItemAsync = processItemAsync ?? throw new ArgumentNullException(nameof(processItemAsync));
        // The loop is fire-and-forget, so an exception from a handler is caught inside the loop and
        // later items are still handled.
        Task.Factory.StartNew(ProcessQueueAsync);
    }

    public int Count => _queue.Count;

    public bool Contains(TTask task)
    {
        return _queue.Contains(task);
    }

    public void EnqueueItem(TTask task)
    {
        _queue.Enqueue(task);
        // One release per enqueue keeps the semaphore count equal to the queued items.
        _signal.Release();
    }

    private async Task ProcessQueueAsync()
    {
        while (true)
        {
            // Wait until there's an item to process
            await _signal.WaitAsync();

            if (_queue.TryDequeue(out var item))
            {
                try
                {
                    await _processItemAsync(item);
                }
                catch (Exception)
                {
                    // Keep the loop running so later items are processed.
                }
            }
        }
    }
}
