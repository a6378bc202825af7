/*
 * Contract for a device connection through one interface type. It is opened for a DeviceModel and
 * closed again, exchanges bytes through Input and a concurrent Output queue, and holds a
 * cancellation source.
 */
using System.Collections.Concurrent;
using System.Threading;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Factory;
using GARRIRIA.Services.Settings;

namespace GARRIRIA.Models.Supplier;

public interface ISupplier
{
    public enum Types { None, SerialPort, Bluetooth, USB, TcpIp }
    
    ISettingsService SettingsService { get; }
    ILogger Logger { get; }
    Types Interface { get; }
    CancellationTokenSource Cts { get; }
    ConcurrentQueue<byte> Output { get; init; } 
    string Port { get; }
    bool IsConnected { get; }

    void Open(DeviceModel device);
    void Input(byte[] input);
    void Close();
}
