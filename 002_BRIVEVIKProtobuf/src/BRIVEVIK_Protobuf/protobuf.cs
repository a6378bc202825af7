#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
#region Messages
/// <summary>
/// Session states as named in the protocol definition. The OriginalName attributes hold the
/// protobuf enum names, so the numbers must match the device.
/// </summary>
public enum SessionState {
  [pbr::OriginalName("UNDEFINED")] Undefined = 0,
  [pbr::OriginalName("DISCONNECTED")] Disconnected = 1,
  [pbr::OriginalName("OK")] Ok = 2,
  [pbr::OriginalName("AUTHENTICATION_REQUIRED")] AuthenticationRequired = 3,
  [pbr::OriginalName("UNCONFIGURED")] Unconfigured = 4,
  [pbr::OriginalName("UNPARAMETERIZED")] Unparameterized = 5,
}

namespace BRIVEVIK_Protobuf {
  /// <summary>
  /// Kinds of request that Prepared can build. Each value picks one payload case in Prepared, and
  /// GetFactoryParameter and RestoreFactoryParameters come last.
  /// </summary>
  public enum RequestTypes {
    SessionHello = 0,
    AuthenticateRoot = 1,
    GetParameter = 2,
    SetParameter = 3,
    SubscribeLiveValue = 4,
    UnsubscribeLiveValue = 5,
    InitRecording = 6,
    StartRecording = 7,
    StopRecording = 8,
    StartBootloader = 9,
    SaveInfoParameter = 10,
    SaveFactoryDefaults = 11,
    SessionPing = 12,
    SessionClose = 13,
    TemporarySessionPing = 14,
    StartParameterFileTransfer = 15,
    EndParameterFileTransfer = 16,
    ResetAlerts = 17,
    RemoteIoStart = 18,
    RemoteIoStop = 19,
    RemoteIoReadInput = 20,
    RemoteIoWriteOutput = 21,
    RemoteIoReadOutput = 22,
    RemoteIoGetOutputState = 23,
    RemoteIoSetOutputState = 24,
    GetFactoryParameter = 25,
    RestoreFactoryParameters = 26,
  }
}

#endregion
#endregion Designer generated code
