// Stand-ins for the platform services that MAUI's Essentials leave unimplemented off a platform
// head (part of the host that replaces the Windows head). Dialogs and pickers ask through
// Stubs.HostPrompt.
using System.Globalization;
using System.Text.Json;

namespace Stubs.Host;

/// <summary>
/// Preferences kept in a JSON file, written on every change.
/// </summary>
public sealed class FilePreferences(string file) : IPreferences
{
    private readonly Dictionary<string, string> _values = File.Exists(file)
        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) ?? []
        : [];

    private static string Key(string key, string? sharedName) => sharedName is null ? key : sharedName + ":" + key;

    public bool ContainsKey(string key, string? sharedName = null)
    {
        lock (_values) return _values.ContainsKey(Key(key, sharedName));
    }

    public void Remove(string key, string? sharedName = null)
    {
        lock (_values) { _values.Remove(Key(key, sharedName)); Save(); }
    }

    public void Clear(string? sharedName = null)
    {
        lock (_values)
        {
            foreach (var key in _values.Keys.Where(k => sharedName is null ? !k.Contains(':') : k.StartsWith(sharedName + ":")).ToList())
            {
                _values.Remove(key);
            }
            Save();
        }
    }

    public void Set<T>(string key, T value, string? sharedName = null)
    {
        lock (_values)
        {
            if (value is null)
            {
                _values.Remove(Key(key, sharedName));
            }
            else
            {
                _values[Key(key, sharedName)] = Convert.ToString(value, CultureInfo.InvariantCulture)!;
            }
            Save();
        }
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        lock (_values)
        {
            return _values.TryGetValue(Key(key, sharedName), out var text)
                ? (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture)
                : defaultValue;
        }
    }

    private void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file)!);
        File.WriteAllText(file, JsonSerializer.Serialize(_values));
    }
}

/// <summary>
/// Asks for the path of the file; an empty answer cancels, a file that does not exist is refused.
/// </summary>
public sealed class PromptFilePicker : IFilePicker
{
    public async Task<FileResult?> PickAsync(PickOptions? options = null)
    {
        var path = (await HostPrompt.Ask($"{options?.PickerTitle ?? "Pick a file"}:"))?.Trim();
        return File.Exists(path) ? new FileResult(path) : null;
    }

    public async Task<IEnumerable<FileResult>?> PickMultipleAsync(PickOptions? options = null)
        => await PickAsync(options) is { } file ? [file] : null;
}

public sealed class HostFileSystem(string dataFolder) : IFileSystem
{
    public string CacheDirectory => Path.Combine(dataFolder, "Cache");
    public string AppDataDirectory => dataFolder;
    public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}

public sealed class HostDeviceInfo : IDeviceInfo
{
    public string Model => Environment.MachineName;
    /// <summary>
    /// A fixed manufacturer string, unlike MAUI, which reports the device's maker.
    /// </summary>
    public string Manufacturer => "Linux";
    public string Name => Environment.MachineName;
    public string VersionString => Environment.OSVersion.Version.ToString();
    public Version Version => Environment.OSVersion.Version;
    public DevicePlatform Platform => DevicePlatform.Create("Linux");
    public DeviceIdiom Idiom => DeviceIdiom.Desktop;
    public DeviceType DeviceType => DeviceType.Physical;
}

/// <summary>
/// A fixed full-HD display.
/// </summary>
public sealed class HostDeviceDisplay : IDeviceDisplay
{
    /// <summary>
    /// KeepScreenOn only stores the value here, while MAUI's platform implementations keep the
    /// display awake while it is true.
    /// </summary>
    public bool KeepScreenOn { get; set; }
    /// <summary>
    /// A fixed 1920 by 1080 landscape display at density 1, unlike MAUI, which reports the real
    /// main display.
    /// </summary>
    public DisplayInfo MainDisplayInfo { get; } = new(1920, 1080, 1, DisplayOrientation.Landscape, DisplayRotation.Rotation0);
    /// <summary>
    /// Handlers are dropped, so this event never fires, unlike MAUI, which raises it when the main
    /// display changes.
    /// </summary>
    public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged { add { } remove { } }
}

/// <summary>
/// Opening a page prints its address.
/// </summary>
public sealed class HostBrowser : IBrowser
{
    public Uri? LastOpened { get; private set; }

    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
    {
        LastOpened = uri;
        // Prints the address where MAUI's Browser opens it in a browser, and success is always
        // reported.
        Console.WriteLine($"Open in browser: {uri}");
        return Task.FromResult(true);
    }
}
