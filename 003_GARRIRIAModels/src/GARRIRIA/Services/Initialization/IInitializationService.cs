/*
 * Collects asynchronous startup tasks, each with a priority, and runs them through ExecuteAsync.
 */
using System;
using System.Threading.Tasks;

namespace GARRIRIA.Services.Initialization;

public interface IInitializationService
{
    public enum Priorities { Low, Medium, High }
    
    Task ExecuteAsync();
    
    void Add(Priorities priority, Func<Task> task);
}
