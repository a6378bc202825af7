// Stand-in for the Windows head (src/WinUI/App.xaml.cs with the platform behind it): supplies the
// platform services plain net10.0 leaves unimplemented, builds the app through
// MauiProgram.CreateMauiApp, creates its window and raises the window's lifecycle, as the
// platform does, and no more.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.LifecycleEvents;
using Microsoft.UI.Windowing;
using Window = Microsoft.Maui.Controls.Window;

namespace Stubs.Host;

public sealed class HostRuntime : IPlatformApplication
{
    private readonly TaskCompletionSource _terminated = new(TaskCreationOptions.RunContinuationsAsynchronously);

    private HostRuntime(string dataFolder) => DataFolder = dataFolder;

    public UiThread Ui { get; } = new();
    public string DataFolder { get; }
    public HostBrowser Browser { get; } = new();
    public IServiceProvider Services { get; private set; } = null!;
    public IApplication Application { get; private set; } = null!;
    public Window Window { get; private set; } = null!;
    public Microsoft.UI.Xaml.Window PlatformWindow { get; } = new();

    /// <summary>
    /// Completes when the app quits (Application.Quit).
    /// </summary>
    public Task Terminated => _terminated.Task;

    /// <summary>
    /// The app's data folder: BRIVEVIK under the user's application data folder, as the app's own
    /// paths use it.
    /// </summary>
    public static string DefaultDataFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "BRIVEVIK");

    public static async Task<HostRuntime> StartAsync(string? dataFolder = null)
    {
        var host = new HostRuntime(dataFolder ?? DefaultDataFolder);
        await host.Ui.InvokeAsync(host.Start);
        return host;
    }

    /// <summary>
    /// What the window's close button does.
    /// </summary>
    public Task CloseWindowAsync() => Ui.InvokeAsync(() => AppWindow.GetFromWindowId(Microsoft.UI.Win32Interop.GetWindowIdFromWindow(WinRT.Interop.WindowNative.GetWindowHandle(PlatformWindow))).RequestClose());

    private void Start()
    {
        Install();
        DispatcherProvider.SetCurrent(Ui);
        SetPlatformService(typeof(MainThread), "SetCustomImplementation", (Func<bool>)(() => Ui.IsUiThread), (Action<Action>)Ui.Post);
        SetPlatformService(typeof(Preferences), "SetDefault", new FilePreferences(Path.Combine(DataFolder, "preferences.json")));
        SetPlatformService(typeof(FilePicker), "SetDefault", new PromptFilePicker());
        SetPlatformService(typeof(FileSystem), "SetCurrent", new HostFileSystem(DataFolder));
        SetPlatformService(typeof(DeviceInfo), "SetCurrent", new HostDeviceInfo());
        SetPlatformService(typeof(DeviceDisplay), "SetCurrent", new HostDeviceDisplay());
        SetPlatformService(typeof(Microsoft.Maui.ApplicationModel.Browser), "SetDefault", Browser);

        var mauiApp = LANTAREL.MauiProgram.CreateMauiApp();
        Services = mauiApp.Services;
        IPlatformApplication.Current = this;
        Application = Services.GetRequiredService<IApplication>();
        Microsoft.Maui.Controls.Application.SetCurrentApplication((Microsoft.Maui.Controls.Application)Application);

        var context = new MauiContext(PlatformServices());
        ((Element)Application).Handler = new ElementStandIn(context, new CommandMapper<IElement, ElementStandIn>
        {
            ["Terminate"] = (_, _, _) => _terminated.TrySetResult(),
        });

        Window = (Window)Application.CreateWindow(new ActivationState(context));
        Window.Handler = new ElementStandIn(context);
        Window.Page!.Handler = new ViewStandIn(context);
        // A page the app puts into the window later gets its platform view as well.
        Window.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Window.Page) && Window.Page is { Handler: null } page)
            {
                page.Handler = new ViewStandIn(context);
            }
        };

        Services.GetRequiredService<ILifecycleEventService>()
            .InvokeEvents<WindowsLifecycle.OnWindowCreated>(nameof(WindowsLifecycle.OnWindowCreated), created => created(PlatformWindow));
        ((IWindow)Window).Created();
        ((IWindow)Window).Activated();
    }

    /// <summary>
    /// The installer's part: the app's help pages and sample product go into the data folder
    /// where none are yet.
    /// </summary>
    private void Install()
    {
        var shipped = Path.Combine(AppContext.BaseDirectory, "Data");
        foreach (var file in Directory.EnumerateFiles(shipped, "*", SearchOption.AllDirectories))
        {
            var target = Path.Combine(DataFolder, Path.GetRelativePath(shipped, file));
            if (!File.Exists(target))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(target)!);
                File.Copy(file, target);
            }
        }
    }

    /// <summary>
    /// The services the platform's handlers have: animations and the alert dialogs.
    /// </summary>
    private static ServiceProvider PlatformServices()
    {
        var services = new ServiceCollection();
        services.AddSingleton<IAnimationManager>(new AnimationManager(new Ticker()));
        services.AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert", (_, _) => AskAlertAsync);
        services.AddKeyedSingleton<Func<Page, ActionSheetArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayActionSheet", (_, _) => AskActionSheetAsync);
        return services.BuildServiceProvider();
    }

    /// <summary>
    /// An alert with two buttons is answered yes (the accept button) or no; one with a single
    /// button only waits for the answer.
    /// </summary>
    private static async Task<bool> AskAlertAsync(Page page, AlertArguments alert)
    {
        var answer = (await HostPrompt.Ask(alert.Accept is null
            ? $"{alert.Title}: {alert.Message} [{alert.Cancel}]"
            : $"{alert.Title}: {alert.Message} [{alert.Accept}: yes / {alert.Cancel}: no]"))?.Trim();
        return alert.Accept is not null
            && (string.Equals(answer, "yes", StringComparison.OrdinalIgnoreCase) || string.Equals(answer, "y", StringComparison.OrdinalIgnoreCase)
                || string.Equals(answer, alert.Accept, StringComparison.OrdinalIgnoreCase));
    }

    private static async Task<string> AskActionSheetAsync(Page page, ActionSheetArguments sheet)
        => (await HostPrompt.Ask($"{sheet.Title}: {string.Join(" / ", sheet.Buttons.Append(sheet.Cancel).Where(b => b is not null))}"))?.Trim() ?? sheet.Cancel;

    /// <summary>
    /// MAUI keeps the setters of its platform services internal; the platform's part sets them.
    /// </summary>
    private static void SetPlatformService(Type type, string method, params object[] arguments)
        => type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, arguments);

    private sealed class ElementStandIn : ElementHandler<IElement, object>
    {
        public ElementStandIn(IMauiContext context, CommandMapper? commands = null)
            : base(new PropertyMapper<IElement, ElementStandIn>(), commands) => SetMauiContext(context);

        protected override object CreatePlatformElement() => new();
    }

    private sealed class ViewStandIn : ViewHandler<IView, object>
    {
        public ViewStandIn(IMauiContext context) : base(new PropertyMapper<IView, ViewStandIn>()) => SetMauiContext(context);

        protected override object CreatePlatformView() => new();
    }
}
