/*
 * Builds the MAUI application host by registering the app, toolkit, markup and SkiaSharp
 * integrations, fonts, services, page models and pages, then returns the built app. The settings,
 * factory and initialization services are singletons shared by the whole app. Pages, views and
 * page models are transient, so each resolution creates a new instance. On Windows, a
 * window-creation hook maximizes the native window and extends content into the title bar. It also
 * intercepts closing so that devices are closed and the broker is stopped before the app quits.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Storage;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.LifecycleEvents;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using LANTAREL.Extensions;
using LANTAREL.Pages;
using LANTAREL.PageModels;
using LANTAREL.Services.Factory;
using LANTAREL.Services.Initialization;
using LANTAREL.Services.Settings;
using LANTAREL.Views;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Initialization;
using SkiaSharp.Views.Maui.Controls.Hosting;
using WinRT.Interop;
using ISettingsService = GARRIRIA.Services.Settings.ISettingsService;
using Window = Microsoft.UI.Xaml.Window;
using Application = Microsoft.Maui.Controls.Application;

namespace LANTAREL;

public static  class MauiProgram
{
    /// <summary>
    /// Each registration extension below returns the same builder, which lets them chain after the
    /// lifecycle setup; Build is called once at the end.
    /// </summary>
    public static MauiApp CreateMauiApp() {
        var app = MauiApp.CreateBuilder()
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .UseMauiCommunityToolkitMarkup()
            .UseSkiaSharp()
            .ConfigureLifecycleEvents(events => 
            {
                events.AddWindows(windows => 
                {
                    windows.OnWindowCreated(window => 
                    {
                        // Runs for each native Windows window as it is created and hands it to the
                        // setup routine.
                        WindowsOnWindowCreated(window, events);
                    });
                });
            }).RegisterFonts().RegisterServices().RegisterPageModels().RegisterPages(); ;
        return app.Build();
    }

    public static MauiAppBuilder RegisterFonts(this MauiAppBuilder app) {
        return app.ConfigureFonts(fonts => {
            fonts.AddFont("material_symbols.ttf", "MaterialSymbols");
            fonts.AddFont("roboto_regular.ttf", "RobotoRegular"); 
            fonts.AddFont("roboto_bold.ttf", "RobotoBold");
            fonts.AddFont("roboto_italic.ttf", "RobotoItalic");
            fonts.AddFont("robotomono_regular.ttf", "RobotoMonoRegular");
        });
    }

    public static MauiAppBuilder RegisterServices(this MauiAppBuilder app)
    {
        // Registers the toolkit's default file saver object itself rather than a type, so every
        // consumer receives that one instance.
        app.Services.AddSingleton(FileSaver.Default);
        app.Services.AddSingleton<ISettingsService,SettingsService>();
        app.Services.AddSingleton<IFactoryService,FactoryService>();
        app.Services.AddSingleton<IInitializationService,InitializationService>();
        // Transient, so each request for DeviceModel gets a fresh instance.
        app.Services.AddTransient<DeviceModel>();
        return app;
    }
    public static MauiAppBuilder RegisterPageModels(this MauiAppBuilder app)
    {
        app.Services.AddTransient<MainPageModel>();

        return app;
    }

    public static MauiAppBuilder RegisterPages(this MauiAppBuilder app)
    {
        app.Services.AddTransient<MainPage>();
        app.Services.AddTransient<AboutView>();
        app.Services.AddTransient<BlankView>();
        app.Services.AddTransient<FirmwareUpdateView>();
        app.Services.AddTransient<ApplicationView>();
        app.Services.AddTransient<SelectDeviceView>();
        app.Services.AddTransient<SplashScreenView>();
        app.Services.AddTransient<DeviceInfoView>();
        app.Services.AddTransient<NavigationView>();
        app.Services.AddTransient<Controls.PreferencesView>();
        app.Services.AddTransient<HeaderView>();
        app.Services.AddTransient<BlockEditorView>();
        app.Services.AddTransient<WidgetsView>();
        app.Services.AddTransient<AllocationListView>();
        app.Services.AddTransient<HelpView>();
        app.Services.AddTransient<SelectProductView>();
        app.Services.AddTransient<ProductInfoView>();
        // SerialPortSupplier is registered alongside the views and is also transient.
        app.Services.AddTransient<SerialPortSupplier>();
        return app;
    }
    
    /// <summary>
    /// Gets the native AppWindow from the WinUI window handle, then sets up the presenter, the
    /// closing behaviour and the title bar.
    /// </summary>
    private static void WindowsOnWindowCreated(Window window, ILifecycleBuilder events)
    {
        // Closing Window Event
        var id = Win32Interop.GetWindowIdFromWindow(WindowNative.GetWindowHandle(window));
        var appWindow =  AppWindow.GetFromWindowId(id);
        // The window is maximized only when it uses an overlapped presenter; any other presenter
        // keeps its default size.
        if (appWindow.Presenter is OverlappedPresenter overlappedPresenter) {
            overlappedPresenter.Maximize();
        }

        appWindow.Closing += async (s, e) =>
        {
                // Closing is always cancelled first, so the window only goes away through the
                // explicit Quit calls below, after device and broker teardown has been awaited.
                e.Cancel = true;
                var state = Application.Current!.Windows[0].Page!.BindingContext;

                // The quit prompt appears only when the first window's page is bound to a
                // MainPageModel whose device has a context; if the user picks cancel, the app
                // keeps running because the close was already cancelled.
                if (state is MainPageModel model && model.Device != null &&  model.Device.Context != null) {
                    if (await Application.Current!.Windows[0].Page!.DisplayAlert(AppResources.dlg_quit_application, AppResources.dlg_quit_application_description, AppResources.quit, AppResources.cancel)){
                        // Page model cleanup runs before the devices are closed and the broker is
                        // stopped.
                        model.Cleanup();
                        await model.FactoryService.Devices.Close();
                        await model.FactoryService.Broker.Stop();
                        Application.Current!.Quit();
                    }
                }
                else {
                    // With no active device context, the factory service is resolved from the
                    // app-wide provider and shut down without asking the user.
                    var service = Extensions.ServiceProvider.GetService<IFactoryService>();
                    await service.Devices.Close();
                    await service.Broker.Stop();
                    Application.Current!.Quit();
                }
        };
        
        // Title Bar
        var titleBar = appWindow.TitleBar;
        // Keeps the icon and system menu visible while page content extends into the title bar
        // area.
        titleBar.IconShowOptions = IconShowOptions.ShowIconAndSystemMenu;
        titleBar.ExtendsContentIntoTitleBar = true;
        
    }
}
