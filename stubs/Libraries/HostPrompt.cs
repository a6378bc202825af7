// Stand-in plumbing, not a library: the question a stand-in dialog asks the person at the host.
namespace Stubs;

/// <summary>
/// Where the stand-in dialogs and pickers get their answers. By default the question goes to
/// standard output and the answer is one line of standard input; the host and tests can answer
/// through another function.
/// </summary>
public static class HostPrompt
{
    public static Func<string, Task<string?>> Ask { get; set; } = question =>
    {
        Console.WriteLine(question);
        return Task.FromResult(Console.ReadLine());
    };
}
