using System.Collections.Concurrent;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Settings;

namespace GARRIRIA.Models.Supplier;

/// <summary>
/// Base of the transports the broker talks through. A transport keeps the bytes it receives in
/// Output and sends what Input is given.
/// </summary>
public abstract class SupplierModel(ISettingsService settingsService, ILogger logger, ISupplier.Types @interface) : ISupplier
{
    public ISettingsService SettingsService { get; } = settingsService;
    public ILogger Logger { get; } = logger;
    public ISupplier.Types Interface { get; } = @interface;
    public CancellationTokenSource Cts { get; protected set; } = new();
    public ConcurrentQueue<byte> Output { get; init; } = new();
    public string Port { get; protected set; } = string.Empty;
    public bool IsConnected { get; protected set; }

    public abstract void Open(DeviceModel device);
    public abstract void Input(byte[] input);
    public abstract void Close();
}
