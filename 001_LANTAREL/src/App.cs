/*
 * Sets up the application at launch: it reads an optional debug argument, picks the UI culture
 * from settings (falling back to the device culture) and applies it to both resource sets. It then
 * listens for navigation messages that switch the language by rebuilding the main page. OnStart
 * begins initialization, and CreateWindow opens a centered window.
 */
using System.Globalization;
using System.Reflection;
using CommunityToolkit.Mvvm.Messaging;
using static LANTAREL.Controls.NavigationControl;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Pages;
using GARRIRIA;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Initialization;
using GARRIRIA.Services.Settings;

namespace LANTAREL;

public class App : Application
{
    private readonly ISettingsService _settingsService;
    private readonly IFactoryService _factoryService;
    private readonly IInitializationService _initializationService;

  public App(ISettingsService settingsService, IFactoryService factoryService,
      IInitializationService initializationService)
  {
    _settingsService = settingsService;
    _factoryService = factoryService;
    _initializationService = initializationService;

    // An argument starting with "debug" has its first six characters skipped, so "debug=X" yields
    // "X" for the enum parse; anything not parsing leaves Debug untouched.
    string? debugFlags = Environment.GetCommandLineArgs().FirstOrDefault(x => x.StartsWith("debug"));
    if (debugFlags != null && debugFlags.Length > 6
        && Enum.TryParse(debugFlags.Substring(6), out ISettingsService.DebugFlags flags))
    {
      _settingsService.Debug = flags;
    }

    // An empty stored culture is replaced by the device culture and saved back, so later starts
    // reuse it.
    if (string.IsNullOrEmpty(_settingsService.Culture))
    {
      CultureInfo deviceCulture = CultureInfo.CurrentCulture;
      _settingsService.Culture = deviceCulture.Name;
    }

    CultureInfo culture = new CultureInfo(_settingsService.Culture);
    CoreResources.Culture = culture;
    AppResources.Culture = culture;

    WeakReferenceMessenger.Default.Register<NavigationControlMessage>(this, NavigationControlMessageHandler);
  }

  protected override void OnStart()
  {
    base.OnStart();
    
    // Not awaited, so startup continues while initialization runs.
    _initializationService.ExecuteAsync();
  }

  private void NavigationControlMessageHandler(object recipient, NavigationControlMessage message)
  {
    // Messages can arrive off the UI thread, and replacing the page must happen on the main
    // thread.
    MainThread.BeginInvokeOnMainThread(() =>
    {
      switch (message.Value)
      {
        case Commands.ChangeLanguageToGerman:

          _settingsService.Culture = "de-DE";
          RestartGUI();
          break;

        case Commands.ChangeLanguageToEnglish:
          _settingsService.Culture = "en-US";
          RestartGUI();
          break;
      }
    });
  }

  private void RestartGUI()
  {
    CultureInfo currentCulture = new CultureInfo(_settingsService.Culture);
    GARRIRIA.CoreResources.Culture = currentCulture;
    LANTAREL.AppResources.Culture = currentCulture;

    // The old page's child views are disposed before a fresh MainPage is resolved, so all text is
    // rebuilt under the new culture.
    Application.Current!.Windows[0].Page.DisposeChildViews();
    Application.Current!.Windows[0].Page = ServiceProvider.GetService<MainPage>();

    // Sent only after the new page exists, so its listeners can react.
    WeakReferenceMessenger.Default.Send(new NavigationControlMessage(Commands.ChangedLanguage));
  }

  protected override Window CreateWindow(IActivationState? activationState)
  {
    var window = new Window(ServiceProvider.GetService<MainPage>())
    {
      Width = 1400,
      Height = 850,
      MinimumWidth = 1024,
      MinimumHeight = 768,
    };

    DisplayInfo displayInfo = DeviceDisplay.Current.MainDisplayInfo;
    // Pixels divided by density give device-independent units; a 2880-pixel-wide display at
    // density 2 gives (1440 - 1400) / 2 = 20.
    window.X = (displayInfo.Width /displayInfo.Density - window.Width) / 2;
    window.Y = (displayInfo.Height / displayInfo.Density - window.Height) / 2;

    return window;
  }

  public static SemanticVersion GetAppVersion()
  {
    // Null when the attribute is missing; the null is still passed to SemanticVersion.
    string? version= Assembly.GetExecutingAssembly()?.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
    return new SemanticVersion(version);
  }
}
