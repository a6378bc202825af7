using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Controls;
using LANTAREL.Models.Messages;
using LANTAREL.PageModels;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Factory;
using Stubs.Device;
using Stubs.Host;

namespace BRIVEVIK.Tests.App;

public static class VisualTree
{
    /// <summary>
    /// Every element of type T below the element, depth first.
    /// </summary>
    public static IEnumerable<T> Find<T>(IVisualTreeElement element)
        => element.GetVisualChildren().SelectMany(child => (child is T found ? [found] : Enumerable.Empty<T>()).Concat(Find<T>(child)));
}

/// <summary>
/// The program as the host starts it, once for all tests (the quit collection runs last on the same
/// program), with its data and plug-and-play folders under a fresh temporary folder and its update
/// address on <see cref="UpdateServer"/>.
/// </summary>
public sealed class HostFixture : IAsyncLifetime
{
    private static readonly string SharedFolder = Directory.CreateTempSubdirectory("brivevik-tests-").FullName;

    private static Task<HostRuntime>? _shared;

    public string Folder => SharedFolder;

    public static UpdateServer UpdateServer { get; } = new();

    /// <summary>
    /// The questions asked while the program started.
    /// </summary>
    public static string[] StartQuestions { get; private set; } = [];

    /// <summary>
    /// The address the browser opened while the program started.
    /// </summary>
    public static Uri? StartOpened { get; private set; }

    public HostRuntime Host { get; private set; } = null!;

    internal MainPageModel Model => (MainPageModel)Host.Window.Page!.BindingContext;

    /// <summary>
    /// The answers the dialogs get, in turn; without one a dialog is answered yes.
    /// </summary>
    public Queue<string> Answers { get; } = new();

    public List<string> Questions { get; } = [];

    public async Task InitializeAsync()
    {
        Stubs.HostPrompt.Ask = question =>
        {
            Questions.Add(question);
            return Task.FromResult<string?>(Answers.TryDequeue(out var answer) ? answer : "yes");
        };
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
        Environment.SetEnvironmentVariable("BRIVEVIK_PNP_DIR", Path.Combine(Folder, "pnp"));
        WeakReferenceMessenger.Default.Register<HostFixture, GARRIRIA.Models.Messages.DeviceMessage>(this, static (fixture, message) =>
        {
            if (message.Value == GARRIRIA.Models.Messages.DeviceMessage.Types.Identifying) Interlocked.Increment(ref fixture._identifying);
            if (message.Value == GARRIRIA.Models.Messages.DeviceMessage.Types.Identified) Interlocked.Decrement(ref fixture._identifying);
        });
        Host = await (_shared ??= StartHostAsync());
        Host.Ui.OnError = exception => Errors.Add(exception);
        await SettleAsync();
    }

    /// <summary>
    /// Starts the program with a newer version on the update server and waits for its question.
    /// </summary>
    private async Task<HostRuntime> StartHostAsync()
    {
        UpdateServer.Json = """{ "update_url": "http://localhost/brivevik/download", "latest_version": "99.1.0" }""";
        new FilePreferences(Path.Combine(Folder, "config", "BRIVEVIK", "preferences.json")).Set("update_address", UpdateServer.Address);
        var host = await HostRuntime.StartAsync();
        for (var i = 0; i < 100 && host.Browser.LastOpened is null; i++)
        {
            await Task.Delay(100);
        }
        StartQuestions = [.. Questions];
        StartOpened = host.Browser.LastOpened;
        return host;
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

    public IFactoryService Factory => (IFactoryService)Host.Services.GetService(typeof(IFactoryService))!;

    /// <summary>
    /// Shows the device list, waits until the device is listed and picks it, as a tap on its row
    /// does.
    /// </summary>
    internal async Task<DeviceModel> SelectAsync(string serial)
    {
        await SendAsync(NavigationControl.Commands.SelectDevice);
        Assert.True(await EventuallyAsync(() => Factory.Devices.Any(d => d.BelrofenGuid == serial)));
        // The list view and the plug-in event both look for devices; the second look identifies
        // the device once more, on its own port, before it can be used.
        await IdleAsync();
        var model = await OnUiAsync(() => Factory.Devices.Single(d => d.BelrofenGuid == serial));
        await OnUiAsync(() => WeakReferenceMessenger.Default.Send(new GuiControlMessage(GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.DeviceSelect, model)));
        await SettleAsync();
        return model;
    }

    /// <summary>
    /// Plugs in a stand-in device, unless it is given, picks it in the device list and connects it
    /// as the card's Connect button does.
    /// </summary>
    internal async Task<(StandInDevice Device, DeviceModel Model)> ConnectAsync(string serial, StandInDevice? device = null)
    {
        device ??= PlugIn(serial);
        var model = await SelectAsync(serial);
        Assert.True(model.IsSupported);
        await SendAsync(NavigationControl.Commands.ConnectDevice);
        Assert.True(await EventuallyAsync(() => model.IsConnected && Model.Device == model && Model.DiagramPresenter.Content is LANTAREL.Views.ApplicationView));
        await SettleAsync();
        return (device, model);
    }

    private int _identifying;

    /// <summary>
    /// Waits until no device has been under identification for half a second. Identification has
    /// no timeout, so a device unplugged in the middle of it would block every later one.
    /// </summary>
    public async Task IdleAsync()
    {
        for (var quiet = 0; quiet < 5; quiet = Volatile.Read(ref _identifying) == 0 ? quiet + 1 : 0)
        {
            await Task.Delay(100);
        }
    }

    public async Task UnplugAsync(StandInDevice device)
    {
        await IdleAsync();
        await device.DisposeAsync();
    }

    public Task DisposeAsync() => Task.CompletedTask;
}

[CollectionDefinition(Name)]
public class HostCollection : ICollectionFixture<HostFixture>
{
    public const string Name = "host";
}

/// <summary>
/// Quitting ends the program, so its collection runs after all others.
/// </summary>
[CollectionDefinition(Name)]
public class QuitCollection : ICollectionFixture<HostFixture>
{
    public const string Name = "quit";
}

public class QuitLastOrderer : ITestCollectionOrderer
{
    public IEnumerable<Xunit.Abstractions.ITestCollection> OrderTestCollections(IEnumerable<Xunit.Abstractions.ITestCollection> testCollections)
        => testCollections.OrderBy(collection => collection.DisplayName == QuitCollection.Name);
}

/// <summary>
/// Serves the latest-version JSON of the update check on this machine; without JSON it answers
/// not found.
/// </summary>
public sealed class UpdateServer
{
    private readonly System.Net.HttpListener _listener = new();

    public string? Json { get; set; }

    public string Address { get; }

    public UpdateServer()
    {
        var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        probe.Start();
        var port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Address = $"http://localhost:{port}/latest_version.json";
        _listener.Prefixes.Add($"http://localhost:{port}/");
        _listener.Start();
        _ = Task.Run(async () =>
        {
            while (true)
            {
                var context = await _listener.GetContextAsync();
                var json = Json;
                context.Response.StatusCode = json is null ? 404 : 200;
                if (json is not null)
                {
                    await context.Response.OutputStream.WriteAsync(System.Text.Encoding.UTF8.GetBytes(json));
                }
                context.Response.Close();
            }
        });
    }
}
