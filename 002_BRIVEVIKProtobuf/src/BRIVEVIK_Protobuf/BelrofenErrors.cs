namespace BRIVEVIK_Protobuf;

/// <summary>
/// Device result codes: positive values mean success, zero is undefined and negative values are
/// errors.
/// </summary>
public struct BelrofenErrors
{
    public const int Ok = 1;
    public const int OkEqual = 2;
    public const int OkDepending = 3;
    public const int Undefined = 0;
    public const int DecodeFailed = -1;
    public const int UnknownRequest = -2;
    public const int InvalidRequestArgument = -3;
    public const int NotAuthenticated = -4;
    public const int NotAuthorized = -5;
    public const int NotFound = -6;
    public const int InvalidType = -7;
    public const int ReadOnly = -8;
    public const int TooLarge = -9;
    public const int TooSmall = -10;
    public const int DependencyCheck = -11;
    public const int InvalidValue = -12;
    public const int SaveError = -13;
    public const int LoadError = -14;
    public const int AlreadySubscribed = -15;
    public const int NotSubscribed = -16;
    public const int InvalidIndex = -17;
    public const int RecordingStartFailed = -18;
    public const int NotFree = -19;
    public const int NotImplemented = -20;
    public const int WrongState = -21;
    public const int Bootloader = -22;
    public const int NotConfigured = -23;

    /// <summary>
    /// Returns readable text for a known code; any other value, including Undefined and Bootloader,
    /// comes back as its decimal number.
    /// </summary>
    public static string ToString(int err)
    {
        switch (err)
        {
            case Ok:
                return "ok - no error";
            case OkEqual:
                return "ok - the new value is equal to the current value";
            case OkDepending:
                return "ok - depending parameters have changed with this action";
            case DecodeFailed:
                return "protobuf decoding failed";
            case UnknownRequest:
                return "request type unknown";
            case InvalidRequestArgument:
                return "request-parameters were invalid (out of bounds)";
            case NotAuthenticated:
                return "authentication missing";
            case NotAuthorized:
                return "does not have the required privileges";
            case NotFound:
                return "did not find requested par/lv/fb/ch";
            case InvalidType:
                return "type is not valid (parameter datatype or publication type)";
            case ReadOnly:
                return "write operation on read-only parameter";
            case TooLarge:
                return "parameter-value too large";
            case TooSmall:
                return "parameter-value too small";
            case DependencyCheck:
                return "parameter-value rejected because of dependent parameter(s)";
            case InvalidValue:
                return "specific value is not valid";
            case SaveError:
                return "save to the persistent storage failed";
            case LoadError:
                return "load from the persistent storage failed";
            case AlreadySubscribed:
                return "live-value has already a subscription of that type";
            case NotSubscribed:
                return "live-value was not subscribed";
            case InvalidIndex:
                return "index not valid (recording-track or user-signal)";
            case RecordingStartFailed:
                return "signal-recording could not be started";
            case NotFree:
                return "resource not available or maximum reached";
            case NotImplemented:
                return "function not (yet/anymore) implemented";
            case WrongState:
                return "device not in right state for this action";
            case NotConfigured:
                return "device has no valid configuration";
            // Unknown codes are passed through as numbers so that new device codes still show up
            // in logs.
            default:
                return err.ToString();
        }
    }
}
