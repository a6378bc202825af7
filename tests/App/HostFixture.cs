using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Controls;
using LANTAREL.Models.Messages;
using LANTAREL.PageModels;
using Stubs.Device;
using Stubs.Host;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// The program as the host starts it, once for all tests of the collection, with its data and
/// plug-and-play folders under a fresh temporary folder.
/// </summary>
public sealed class HostFixture : IAsyncLifetime
{
    public string Folder { get; } = Directory.CreateTempSubdirectory("brivevik-tests-").FullName;

    public HostRuntime Host { get; private set; } = null!;

    internal MainPageModel Model => (MainPageModel)Host.Window.Page!.BindingContext;

    public async Task InitializeAsync()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
        Environment.SetEnvironmentVariable("BRIVEVIK_PNP_DIR", Path.Combine(Folder, "pnp"));
        Host = await HostRuntime.StartAsync();
        Host.Ui.OnError = exception => Errors.Add(exception);
        await SettleAsync();
    }

    public List<Exception> Errors { get; } = [];

    /// <summary>
    /// Sends the command as the navigation button does and waits until the UI has handled it.
    /// </summary>
    internal async Task SendAsync(NavigationControl.Commands command, object? payload = null)
    {
        await Host.Ui.InvokeAsync(() => WeakReferenceMessenger.Default.Send(new NavigationControlMessage(command, payload)));
        await SettleAsync();
    }

    /// <summary>
    /// Lets the UI thread work off what is queued, including what that work queues again.
    /// </summary>
    public async Task SettleAsync()
    {
        for (var i = 0; i < 5; i++)
        {
            await Host.Ui.InvokeAsync(() => { });
            await Task.Delay(20);
        }
    }

    public Task<T> OnUiAsync<T>(Func<T> function) => Host.Ui.InvokeAsync(function);

    /// <summary>
    /// Waits up to ten seconds for the condition, checked on the UI thread.
    /// </summary>
    public async Task<bool> EventuallyAsync(Func<bool> condition)
    {
        for (var i = 0; i < 100; i++)
        {
            if (await OnUiAsync(condition))
            {
                return true;
            }
            await Task.Delay(100);
        }
        return false;
    }

    /// <summary>
    /// Plugs in a stand-in device with the shipped seed under another serial and version.
    /// </summary>
    public StandInDevice PlugIn(string serial, string version = "1.0.0")
        => StandInDevice.Start(StandInDevice.ReadSeed(Path.Combine(AppContext.BaseDirectory, "device.json")) with { Serial = serial, Version = version },
            Path.Combine(Folder, "pnp"));

    public Task DisposeAsync() => Task.CompletedTask;
}

[CollectionDefinition(Name)]
public class HostCollection : ICollectionFixture<HostFixture>
{
    public const string Name = "host";
}
