using GARRIRIA.Services.Initialization;

namespace LANTAREL.Services.Initialization
{
    /// <summary>
    /// Keeps the start-up tasks and runs them one after the other: High before Medium before Low,
    /// tasks of one priority in the order they were added.
    /// </summary>
    public class InitializationService : IInitializationService
    {
        private readonly List<(IInitializationService.Priorities Priority, Func<Task> Task)> _tasks = [];

        public void Add(IInitializationService.Priorities priority, Func<Task> task) => _tasks.Add((priority, task));

        public async Task ExecuteAsync()
        {
            foreach (var (_, task) in _tasks.OrderByDescending(entry => entry.Priority).ToList())
            {
                await task();
            }
        }
    }
}
