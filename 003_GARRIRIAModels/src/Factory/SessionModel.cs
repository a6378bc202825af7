using Google.Protobuf;
using GARRIRIA.Models.Broker;
using BRIVEVIK_Protobuf;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// The protobuf session with one device: Start says hello and keeps the session alive with pings,
/// SwitchUser authenticates as root with the token handed out at hello, Stop closes the session.
/// </summary>
public class SessionModel(DeviceModel device) : IDisposable
{
    private readonly DeviceModel _device = device;
    private ByteString _token = ByteString.Empty;
    private Timer? _pingTimer;

    public BelrofenVersion BelrofenVersion { get; private set; }

    public SessionState BelrofenSessiosState { get; private set; }

    /// <summary>
    /// False when the device refuses the hello; a device that has no session free is marked as
    /// already in use. With ping, a ping goes out every ping time the device asks for.
    /// </summary>
    public async Task<bool> Start(bool ping)
    {
        var response = await _device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.SessionHello, stringValue: ByteString.Empty), ThrowOnErrors: false);

        _device.IsAlreadyInUse = response.Error == BelrofenErrors.NotFree;
        if (response.Error < 0 || response.CmdCase != Response.CmdOneofCase.SessionInfo)
        {
            return false;
        }

        BelrofenVersion = response.SessionInfo.BelrofenVersion;
        BelrofenSessiosState = response.SessionInfo.State;
        _token = response.SessionInfo.Token;

        if (ping && response.SessionInfo.PingTimeMs > 0)
        {
            var interval = TimeSpan.FromMilliseconds(response.SessionInfo.PingTimeMs);
            _pingTimer?.Dispose();
            _pingTimer = new Timer(_ => Ping(), null, interval, interval);
        }

        return true;
    }

    public async Task<bool> SwitchUser()
    {
        var response = await _device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.AuthenticateRoot, stringValue: _token), ThrowOnErrors: false);
        return response.Error >= 0;
    }

    /// <summary>
    /// Ends the pings and closes the session; a device that is already gone is left as it is.
    /// </summary>
    public async Task Stop()
    {
        _pingTimer?.Dispose();
        _pingTimer = null;
        try
        {
            await _device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.SessionClose), ThrowOnErrors: false);
        }
        catch (Exception)
        {
            // No port, no session to close.
        }
    }

    private async void Ping()
    {
        try
        {
            await _device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.SessionPing, stringValue: _token), ThrowOnErrors: false);
        }
        catch (Exception)
        {
            // A missed ping ends the session on the device; the next request shows it.
        }
    }

    public void Dispose()
    {
        _pingTimer?.Dispose();
        _pingTimer = null;
        GC.SuppressFinalize(this);
    }
}
