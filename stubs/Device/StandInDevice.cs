// Stand-in for the maker's USB device (a device is not rebuilt, only stood in for): it announces
// itself in the plug-and-play folder of the WMI stand-in and answers the application-mode
// protocol on a pseudo-terminal: [length][protobuf] frames, a parameter store seeded from its
// data file, live values for subscribed addresses, and the session with its root token.
// start_bootloader takes it into its bootloader (Bootloader.cs).
using System.Text.Json;
using System.Text.Json.Serialization;
using BRIVEVIK_Protobuf;
using Google.Protobuf;

namespace Stubs.Device;

public sealed partial class StandInDevice : IAsyncDisposable
{
    #region Seed file

    public sealed record Seed(string Serial, string Version, List<SeedParameter> Parameters, List<SeedLiveValue> LiveValues);

    /// <summary>
    /// A parameter and its ParValue case: int32, uint32, int8, uint8, int16, uint16 or string; a
    /// number above Maximum is refused.
    /// </summary>
    public sealed record SeedParameter(uint Channel, uint FunctionBlock, uint Id, uint Index, string Type, string Value, long? Maximum);

    /// <summary>
    /// A live value moves around Value by up to Swing; alert bits are cleared by reset_alerts.
    /// </summary>
    public sealed record SeedLiveValue(uint Channel, uint FunctionBlock, uint Id, int Value, int Swing, bool Alert);

    private static readonly JsonSerializerOptions _json = new() { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower, ReadCommentHandling = JsonCommentHandling.Skip };

    public static Seed ReadSeed(string file) => JsonSerializer.Deserialize<Seed>(File.ReadAllText(file), _json)!;

    #endregion

    private readonly Seed _seed;
    private readonly Dictionary<(uint, uint, uint, uint), ParValue> _store = [];
    private readonly Dictionary<(uint, uint, uint, uint), long> _maxima = [];
    private readonly Dictionary<(uint, uint, uint), SeedLiveValue> _liveValues = [];
    private readonly HashSet<(uint, uint, uint)> _subscribed = [];
    private readonly Lock _lock = new();
    private readonly CancellationTokenSource _stop = new();
    private PseudoTerminal _line = null!;
    private ByteString _token = ByteString.Empty;
    private Task _reader = Task.CompletedTask;
    private Task _liveValueSender = Task.CompletedTask;
    private Task _replug = Task.CompletedTask;

    private StandInDevice(Seed seed, string plugAndPlayFolder)
    {
        _seed = seed;
        PlugAndPlayFolder = plugAndPlayFolder;
        Version = ParseVersion(seed.Version);
        Reset();
    }

    public string PlugAndPlayFolder { get; }
    public string Port => _line.Path;
    public uint Version { get; private set; }

    /// <summary>
    /// The folder the WMI stand-in reads: BRIVEVIK_PNP_DIR, else a folder under the temp folder.
    /// </summary>
    public static string DefaultPlugAndPlayFolder
        => Environment.GetEnvironmentVariable("BRIVEVIK_PNP_DIR") is { Length: > 0 } folder ? folder : Path.Combine(Path.GetTempPath(), "brivevik-pnp");

    public static StandInDevice Start(Seed seed, string? plugAndPlayFolder = null)
    {
        var device = new StandInDevice(seed, plugAndPlayFolder ?? DefaultPlugAndPlayFolder);
        device.Attach(bootloader: false);
        device._liveValueSender = Task.Run(device.SendLiveValues);
        return device;
    }

    /// <summary>
    /// The value stored at an address, as text; null for an unknown address.
    /// </summary>
    public string? Read(uint channel, uint functionBlock, uint id, uint index = 0)
    {
        lock (_lock) return _store.TryGetValue((channel, functionBlock, id, index), out var value) ? Text(value) : null;
    }

    /// <summary>
    /// Plugs the device in: a new line, announced with the application product id or, in the
    /// bootloader, with its own.
    /// </summary>
    private void Attach(bool bootloader)
    {
        _line = new PseudoTerminal();
        _reader = Task.Run(bootloader ? ReadFrames : ReadRequests);
        Directory.CreateDirectory(PlugAndPlayFolder);
        File.WriteAllText(EntryFile, $"DeviceID=USB\\VID_36C3&PID_{(bootloader ? "0001" : "0010")}\\{_seed.Serial}\nName={_line.Path}\n");
    }

    private string EntryFile => Path.Combine(PlugAndPlayFolder, _seed.Serial);

    private void Reset()
    {
        lock (_lock)
        {
            _store.Clear();
            foreach (var parameter in _seed.Parameters)
            {
                _store[(parameter.Channel, parameter.FunctionBlock, parameter.Id, parameter.Index)] = ParValueOf(parameter.Type, parameter.Value);
                if (parameter.Maximum is { } maximum)
                {
                    _maxima[(parameter.Channel, parameter.FunctionBlock, parameter.Id, parameter.Index)] = maximum;
                }
            }
            _liveValues.Clear();
            foreach (var liveValue in _seed.LiveValues)
            {
                _liveValues[(liveValue.Channel, liveValue.FunctionBlock, liveValue.Id)] = liveValue;
            }
        }
    }

    private async Task ReadRequests()
    {
        var stream = _line.Stream;
        var length = new byte[1];
        try
        {
            while (!_stop.IsCancellationRequested)
            {
                await stream.ReadExactlyAsync(length, _stop.Token);
                var body = new byte[length[0]];
                await stream.ReadExactlyAsync(body, _stop.Token);
                Request request;
                try
                {
                    request = Request.Parser.ParseFrom(body);
                }
                catch (InvalidProtocolBufferException)
                {
                    Send(new Response { Error = BelrofenErrors.DecodeFailed });
                    continue;
                }
                Send(Answer(request));
            }
        }
        catch (Exception exception) when (exception is OperationCanceledException or IOException or ObjectDisposedException)
        {
            // Unplugged.
        }
    }

    private Response Answer(Request request)
    {
        var response = new Response { MessageId = request.MessageId, Error = BelrofenErrors.Ok };
        lock (_lock)
        {
            switch (request.CmdCase)
            {
                case Request.CmdOneofCase.SessionHello:
                    _token = ByteString.CopyFrom(Guid.NewGuid().ToByteArray()[..8]);
                    response.SessionInfo = SessionInfo();
                    break;
                case Request.CmdOneofCase.SessionPing:
                    response.SessionInfo = SessionInfo();
                    break;
                case Request.CmdOneofCase.SessionClose:
                    _subscribed.Clear();
                    _token = ByteString.Empty;
                    break;
                case Request.CmdOneofCase.AuthenticateRoot:
                    if (_token.IsEmpty || !request.AuthenticateRoot.Token.Equals(_token))
                        response.Error = BelrofenErrors.NotAuthenticated;
                    break;
                case Request.CmdOneofCase.GetParameter:
                case Request.CmdOneofCase.GetFactoryParameter:
                    var get = request.CmdCase == Request.CmdOneofCase.GetParameter ? request.GetParameter : request.GetFactoryParameter;
                    if (_store.TryGetValue(Key(get.Address, get.Index), out var value))
                        response.GetParameter = value;
                    else
                        response.Error = BelrofenErrors.NotFound;
                    break;
                case Request.CmdOneofCase.SetParameter:
                    var key = Key(request.SetParameter.Address, request.SetParameter.Index);
                    if (!_store.ContainsKey(key))
                        response.Error = BelrofenErrors.NotFound;
                    else if (_maxima.TryGetValue(key, out var maximum) && long.TryParse(Text(request.SetParameter.Value), out var number) && number > maximum)
                        response.Error = BelrofenErrors.TooLarge;
                    else
                        _store[key] = request.SetParameter.Value;
                    break;
                case Request.CmdOneofCase.SubscribeLivevalue:
                    var address = request.SubscribeLivevalue.Address;
                    if (_liveValues.ContainsKey((address.Channel, address.FunctionBlock, address.Id)))
                        _subscribed.Add((address.Channel, address.FunctionBlock, address.Id));
                    else
                        response.Error = BelrofenErrors.NotFound;
                    break;
                case Request.CmdOneofCase.UnsubscribeLivevalue:
                    var unsubscribe = request.UnsubscribeLivevalue.Address;
                    _subscribed.Remove((unsubscribe.Channel, unsubscribe.FunctionBlock, unsubscribe.Id));
                    break;
                case Request.CmdOneofCase.RestoreFactoryParameters:
                    Reset();
                    break;
                case Request.CmdOneofCase.ResetAlerts:
                    // The device's own alerts and those of the channel asked for.
                    foreach (var (liveValueKey, liveValue) in _liveValues.Where(x => x.Value.Alert && (x.Key.Item1 == 0 || x.Key.Item1 == request.ResetAlerts.Channel)).ToList())
                        _liveValues[liveValueKey] = liveValue with { Value = 0 };
                    break;
                case Request.CmdOneofCase.StartBootloader:
                    _replug = ReplugAsync(bootloader: true);
                    break;
                case Request.CmdOneofCase.StartParameterFileTransfer:
                case Request.CmdOneofCase.EndParameterFileTransfer:
                case Request.CmdOneofCase.SaveInfoParameters:
                case Request.CmdOneofCase.SaveFactoryParameters:
                    break;
                default:
                    response.Error = BelrofenErrors.UnknownRequest;
                    break;
            }
        }
        return response;
    }

    private Response.Types.SessionInfo SessionInfo() => new() { BelrofenVersion = Version, State = SessionState.Ok, Token = _token, PingTimeMs = 1000 };

    /// <summary>
    /// Every half second each subscribed live value, moving around its seed value.
    /// </summary>
    private async Task SendLiveValues()
    {
        var tick = 0;
        try
        {
            while (!_stop.IsCancellationRequested)
            {
                await Task.Delay(500, _stop.Token);
                tick++;
                List<Response> updates;
                lock (_lock)
                {
                    updates = [.. _subscribed.Select(key => _liveValues[key]).Select(liveValue => new Response
                    {
                        LiveValueUpdate = new LiveValue
                        {
                            Address = new Address { Channel = liveValue.Channel, FunctionBlock = liveValue.FunctionBlock, Id = liveValue.Id },
                            LiveValue_ = liveValue.Value + (int)(liveValue.Swing * Math.Sin(tick / 3.0)),
                        },
                    })];
                }
                updates.ForEach(Send);
            }
        }
        catch (OperationCanceledException)
        {
        }
    }

    private void Send(Response response)
    {
        var body = response.ToByteArray();
        Write([(byte)body.Length, .. body]);
    }

    private void Write(byte[] bytes)
    {
        lock (_line)
        {
            try
            {
                _line.Stream.Write(bytes);
                _line.Stream.Flush();
            }
            catch (Exception exception) when (exception is IOException or ObjectDisposedException)
            {
                // Nobody listens, or the line is down.
            }
        }
    }

    private static (uint, uint, uint, uint) Key(Address address, uint index) => (address.Channel, address.FunctionBlock, address.Id, index);

    private static ParValue ParValueOf(string type, string value) => type switch
    {
        "int32" => new ParValue { Int32Val = int.Parse(value) },
        "uint32" => new ParValue { Uint32Val = uint.Parse(value) },
        "int8" => new ParValue { Int8Val = int.Parse(value) },
        "uint8" => new ParValue { Uint8Val = uint.Parse(value) },
        "int16" => new ParValue { Int16Val = int.Parse(value) },
        "uint16" => new ParValue { Uint16Val = uint.Parse(value) },
        "string" => new ParValue { StringVal = value },
        _ => throw new JsonException($"Unknown parameter type {type}"),
    };

    private static string Text(ParValue value) => value.ValueCase switch
    {
        ParValue.ValueOneofCase.Int32Val => value.Int32Val.ToString(),
        ParValue.ValueOneofCase.Uint32Val => value.Uint32Val.ToString(),
        ParValue.ValueOneofCase.Int8Val => value.Int8Val.ToString(),
        ParValue.ValueOneofCase.Uint8Val => value.Uint8Val.ToString(),
        ParValue.ValueOneofCase.Int16Val => value.Int16Val.ToString(),
        ParValue.ValueOneofCase.Uint16Val => value.Uint16Val.ToString(),
        _ => value.StringVal,
    };

    /// <summary>
    /// "major.minor.revision" packed as major &lt;&lt; 16 | minor &lt;&lt; 8 | revision.
    /// </summary>
    private static uint ParseVersion(string version)
    {
        var parts = version.Split('.').Select(uint.Parse).ToArray();
        return parts[0] << 16 | parts[1] << 8 | parts[2];
    }

    /// <summary>
    /// Unplugs the device: its entry leaves the plug-and-play folder and the line goes down.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        _stop.Cancel();
        await _replug;
        File.Delete(EntryFile);
        _line.Dispose();
        await Task.WhenAll(_reader, _liveValueSender);
    }
}
