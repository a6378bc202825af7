// Stand-in for the Windows head: starts the app as the platform would and runs it until standard
// input closes or the app quits.
using System.Collections.Concurrent;
using Stubs;
using Stubs.Host;

var lines = new BlockingCollection<string>();
var input = new Thread(() =>
{
    while (Console.ReadLine() is { } line)
    {
        lines.Add(line);
    }
    lines.CompleteAdding();
}) { IsBackground = true };
input.Start();

// Questions of the dialogs and pickers are answered with the next line of standard input.
HostPrompt.Ask = question =>
{
    Console.WriteLine(question);
    return Task.Run(() => lines.TryTake(out var line, Timeout.Infinite) ? line : null);
};

var host = await HostRuntime.StartAsync();
Console.WriteLine($"BRIVEVIK runs; data folder {host.DataFolder}. Close standard input to close the window.");

var inputClosed = Task.Run(() => { while (!lines.IsCompleted) Thread.Sleep(100); });
if (await Task.WhenAny(host.Terminated, inputClosed) == inputClosed)
{
    await host.CloseWindowAsync();
    await Task.WhenAny(host.Terminated, Task.Delay(TimeSpan.FromSeconds(5)));
}
