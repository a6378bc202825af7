/*
 * Settings for debug switches, culture name and update address.
 */
using System;
using Microsoft.Extensions.Logging;

namespace GARRIRIA.Services.Settings;

public interface ISettingsService
{
    /// <summary>
    /// Each debug option is its own bit in a byte, so options combine, e.g. VerboseSerial |
    /// PingDisabled is 5.
    /// </summary>
    [Flags]
    public enum DebugFlags : byte
    {
        None = 0,
        VerboseSerial = 1,
        VerboseProtoBuf = 2,
        PingDisabled = 4,
        VerboseRetrieve = 8,
        VerboseSubscribe = 16,
        VerboseActions = 32,
    }
    
    DebugFlags Debug { get; set; }
    string Culture { get; set; }
    /// <summary>
    /// Where the update check reads the latest version.
    /// </summary>
    string UpdateAddress { get; set; }
}
