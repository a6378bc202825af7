#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
/// <summary>Holder for reflection information generated from belrofen.proto</summary>
public static class BelrofenReflection {
  #region Descriptor
  /// <summary>
  /// Cached descriptor, written only by the static constructor and read only through Descriptor. If
  /// the constructor throws, the runtime reports a TypeInitializationException on this and every
  /// later access to the class. The field does not stay silently null.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  /// <summary>
  /// Entry point for reflection over the messages: field lookup, type names and the SessionState
  /// enum. The runtime runs the static constructor exactly once, even when several threads arrive
  /// together, so this getter needs no lock and no lazy check.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    // Returns the same instance on every call, so all callers share one descriptor object.
    get { return descriptor; }
  }
  /// <summary>
  /// Decoding has to finish before FromGeneratedCode is called, because the descriptor is built
  /// from those bytes. Both steps sit here so that nothing can observe a half-built state.
  /// </summary>
  static BelrofenReflection() {
    // string.Concat joins the pieces with no separator, so where one piece ends and the next
    // begins does not matter. What matters is their order and content, since these together form
    // one Base64 payload. Convert.FromBase64String throws FormatException if the joined text is
    // not valid Base64, for example when its length is not a multiple of four. That failure would
    // surface as the type initialization error described at the field.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "CgpnZXNvLnByb3RvIgcKBUVtcHR5Ij4KB0FkZHJlc3MSDwoHY2hhbm5lbBgB",
      "IAEoDRIWCg5mdW5jdGlvbl9ibG9jaxgCIAEoDRIKCgJpZBgDIAEoDSKoAQoI",
      "UGFyVmFsdWUSEwoJaW50MzJfdmFsGAEgASgRSAASFAoKdWludDMyX3ZhbBgC",
      "IAEoDUgAEhIKCGludDhfdmFsGAMgASgRSAASEwoJdWludDhfdmFsGAQgASgN",
      "SAASEwoJaW50MTZfdmFsGAUgASgRSAASFAoKdWludDE2X3ZhbBgGIAEoDUgA",
      "EhQKCnN0cmluZ192YWwYByABKAlIAEIHCgV2YWx1ZSIYCgdMVlZhbHVlEg0K",
      "BXZhbHVlGAEgASgRIk8KCVBhcmFtZXRlchIZCgdhZGRyZXNzGAEgASgLMggu",
      "QWRkcmVzcxIYCgV2YWx1ZRgCIAEoCzIJLlBhclZhbHVlEg0KBWluZGV4GAMg",
      "ASgNIjwKEFBhcmFtZXRlckFkZHJlc3MSGQoHYWRkcmVzcxgBIAEoCzIILkFk",
      "ZHJlc3MSDQoFaW5kZXgYAiABKA0iOgoJTGl2ZVZhbHVlEhkKB2FkZHJlc3MY",
      "ASABKAsyCC5BZGRyZXNzEhIKCmxpdmVfdmFsdWUYAiABKBEiLQoQTGl2ZVZh",
      "bHVlQWRkcmVzcxIZCgdhZGRyZXNzGAEgASgLMgguQWRkcmVzcyKKEQoHUmVx",
      "dWVzdBISCgptZXNzYWdlX2lkGAEgASgNEioKDWdldF9wYXJhbWV0ZXIYAiAB",
      "KAsyES5QYXJhbWV0ZXJBZGRyZXNzSAASIwoNc2V0X3BhcmFtZXRlchgDIAEo",
      "CzIKLlBhcmFtZXRlckgAEjAKE3N1YnNjcmliZV9saXZldmFsdWUYBCABKAsy",
      "ES5MaXZlVmFsdWVBZGRyZXNzSAASMgoVdW5zdWJzY3JpYmVfbGl2ZXZhbHVl",
      "GAUgASgLMhEuTGl2ZVZhbHVlQWRkcmVzc0gAEioKDWdldF9saXZldmFsdWUY",
      "BiABKAsyES5MaXZlVmFsdWVBZGRyZXNzSAASPgoaYnVsa191bnN1YnNjcmli",
      "ZV9saXZldmFsdWUYByABKAsyGC5SZXF1ZXN0LkJ1bGtVbnN1YnNjcmliZUgA",
      "EjMKEWluaXRfcmVjb3JkaW5nX2x2GAggASgLMhYuUmVxdWVzdC5Jbml0UmVj",
      "b3JkaW5nSAASMgoPc3RhcnRfcmVjb3JkaW5nGAkgASgLMhcuUmVxdWVzdC5T",
      "dGFydFJlY29yZGluZ0gAEiAKDnN0b3BfcmVjb3JkaW5nGAogASgLMgYuRW1w",
      "dHlIABIiChBzdGFydF9ib290bG9hZGVyGAsgASgLMgYuRW1wdHlIABIpChdz",
      "YXZlX2ZhY3RvcnlfcGFyYW1ldGVycxgMIAEoCzIGLkVtcHR5SAASLAoacmVz",
      "dG9yZV9mYWN0b3J5X3BhcmFtZXRlcnMYDSABKAsyBi5FbXB0eUgAEjIKFWdl",
      "dF9mYWN0b3J5X3BhcmFtZXRlchgOIAEoCzIRLlBhcmFtZXRlckFkZHJlc3NI",
      "ABImChRzYXZlX2luZm9fcGFyYW1ldGVycxgPIAEoCzIGLkVtcHR5SAASLwod",
      "c3RhcnRfcGFyYW1ldGVyX2ZpbGVfdHJhbnNmZXIYECABKAsyBi5FbXB0eUgA",
      "Ei0KG2VuZF9wYXJhbWV0ZXJfZmlsZV90cmFuc2ZlchgRIAEoCzIGLkVtcHR5",
      "SAASKQoNc2Vzc2lvbl9oZWxsbxgSIAEoCzIQLlJlcXVlc3QuU2Vzc2lvbkgA",
      "EigKDHNlc3Npb25fcGluZxgTIAEoCzIQLlJlcXVlc3QuU2Vzc2lvbkgAEi0K",
      "EWF1dGhlbnRpY2F0ZV91c2VyGBQgASgLMhAuUmVxdWVzdC5TZXNzaW9uSAAS",
      "LQoRYXV0aGVudGljYXRlX3Jvb3QYFSABKAsyEC5SZXF1ZXN0LlNlc3Npb25I",
      "ABIoCgxzZXRfcGFzc3dvcmQYFiABKAsyEC5SZXF1ZXN0LlNlc3Npb25IABIf",
      "Cg1zZXNzaW9uX2Nsb3NlGBcgASgLMgYuRW1wdHlIABIiChByZXNldF9zdGF0",
      "aXN0aWNzGBggASgLMgYuRW1wdHlIABI6ChRyZW1vdGVfaW9fcmVhZF9pbnB1",
      "dBgZIAEoCzIaLlJlcXVlc3QuUmVtb3RlSU9SZWFkSW5wdXRIABI+ChZyZW1v",
      "dGVfaW9fd3JpdGVfb3V0cHV0GBogASgLMhwuUmVxdWVzdC5SZW1vdGVJT1dy",
      "aXRlT3V0cHV0SAASPAoVcmVtb3RlX2lvX3JlYWRfb3V0cHV0GBsgASgLMhsu",
      "UmVxdWVzdC5SZW1vdGVJT1JlYWRPdXRwdXRIABIhCg9yZW1vdGVfaW9fc3Rh",
      "cnQYHCABKAsyBi5FbXB0eUgAEiAKDnJlbW90ZV9pb19zdG9wGB0gASgLMgYu",
      "RW1wdHlIABI3ChJyZW1vdGVfYXBwX2NvbnRyb2wYHiABKAsyGS5SZXF1ZXN0",
      "LlJlbW90ZUFwcENvbnRyb2xIABI/ChZ0ZW1wb3Jhcnlfc2Vzc2lvbl9waW5n",
      "GB8gASgLMh0uUmVxdWVzdC5UZW1wb3JhcnlTZXNzaW9uUGluZ0gAEiwKDHJl",
      "c2V0X2FsZXJ0cxggIAEoCzIULlJlcXVlc3QuUmVzZXRBbGVydHNIABJCChpy",
      "ZW1vdGVfaW9fZ2V0X291dHB1dF9zdGF0ZRghIAEoCzIcLlJlcXVlc3QuUmVt",
      "b3RlSU9PdXRwdXRTdGF0ZUgAEkIKGnJlbW90ZV9pb19zZXRfb3V0cHV0X3N0",
      "YXRlGCIgASgLMhwuUmVxdWVzdC5SZW1vdGVJT091dHB1dFN0YXRlSAAaPAoN",
      "SW5pdFJlY29yZGluZxIZCgdhZGRyZXNzGAEgASgLMgguQWRkcmVzcxIQCgh0",
      "cmFja19pZBgCIAEoDRonCg5TdGFydFJlY29yZGluZxIVCg1zYW1wbGluZ190",
      "aW1lGAEgASgNGhgKB1Nlc3Npb24SDQoFdG9rZW4YASABKAwaIgoPQnVsa1Vu",
      "c3Vic2NyaWJlEg8KB2NoYW5uZWwYASABKA0aOwoRUmVtb3RlSU9SZWFkSW5w",
      "dXQSEQoJaW9fbnVtYmVyGAEgASgNEhMKC3NpZ25hbF90eXBlGAIgASgNGkwK",
      "E1JlbW90ZUlPV3JpdGVPdXRwdXQSEQoJaW9fbnVtYmVyGAEgASgNEhMKC3Np",
      "Z25hbF90eXBlGAIgASgNEg0KBXZhbHVlGAMgASgRGicKElJlbW90ZUlPUmVh",
      "ZE91dHB1dBIRCglpb19udW1iZXIYASABKA0aNwoTUmVtb3RlSU9PdXRwdXRT",
      "dGF0ZRIRCglpb19udW1iZXIYASABKA0SDQoFc3RhdGUYAiABKAUaTQoQUmVt",
      "b3RlQXBwQ29udHJvbBIPCgdjaGFubmVsGAEgASgNEgoKAmlkGAIgASgNEg0K",
      "BXZhbHVlGAMgASgREg0KBXN0YXRlGAQgASgIGisKFFRlbXBvcmFyeVNlc3Np",
      "b25QaW5nEhMKC2ludGVydmFsX21zGAEgASgNGh4KC1Jlc2V0QWxlcnRzEg8K",
      "B2NoYW5uZWwYASABKA1CBQoDY21kIvwECghSZXNwb25zZRISCgptZXNzYWdl",
      "X2lkGAEgASgNEg0KBWVycm9yGAIgASgREiIKDWdldF9wYXJhbWV0ZXIYAyAB",
      "KAsyCS5QYXJWYWx1ZUgAEiEKDWdldF9saXZldmFsdWUYBCABKAsyCC5MVlZh",
      "bHVlSAASKAoUcmVtb3RlX2lvX3JlYWRfaW5wdXQYBSABKAsyCC5MVlZhbHVl",
      "SAASKQoVcmVtb3RlX2lvX3JlYWRfb3V0cHV0GAYgASgLMgguTFZWYWx1ZUgA",
      "EicKEWxpdmVfdmFsdWVfdXBkYXRlGAcgASgLMgouTGl2ZVZhbHVlSAASNQoQ",
      "cmVjb3JkaW5nX3VwZGF0ZRgIIAEoCzIZLlJlc3BvbnNlLlJlY29yZGluZ1Vw",
      "ZGF0ZUgAEi0KDHNlc3Npb25faW5mbxgJIAEoCzIVLlJlc3BvbnNlLlNlc3Np",
      "b25JbmZvSAASMQoOc2Vzc2lvbl91cGRhdGUYCiABKAsyFy5SZXNwb25zZS5T",
      "ZXNzaW9uVXBkYXRlSAASLgoacmVtb3RlX2lvX2dldF9vdXRwdXRfc3RhdGUY",
      "CyABKAsyCC5MVlZhbHVlSAAaIQoPUmVjb3JkaW5nVXBkYXRlEg4KBnZhbHVl",
      "cxgBIAMoERpmCgtTZXNzaW9uSW5mbxIUCgxnZXNvX3ZlcnNpb24YASABKA0S",
      "HAoFc3RhdGUYAiABKA4yDS5TZXNzaW9uU3RhdGUSDQoFdG9rZW4YAyABKAwS",
      "FAoMcGluZ190aW1lX21zGAQgASgNGi0KDVNlc3Npb25VcGRhdGUSHAoFc3Rh",
      "dGUYASABKA4yDS5TZXNzaW9uU3RhdGVCBQoDY21kKnsKDFNlc3Npb25TdGF0",
      "ZRINCglVTkRFRklORUQQABIQCgxESVNDT05ORUNURUQQARIGCgJPSxACEhsK",
      "F0FVVEhFTlRJQ0FUSU9OX1JFUVVJUkVEEAMSEAoMVU5DT05GSUdVUkVEEAQS",
      "EwoPVU5QQVJBTUVURVJJWkVEEAViBnByb3RvMw=="));
    // The arguments are the decoded bytes, an empty dependency array (this descriptor imports
    // nothing) and a GeneratedClrTypeInfo tree. The tree holds one enum, SessionState, null for
    // extensions, then ten message entries: Empty, Address, ParValue, LVValue, Parameter,
    // ParameterAddress, LiveValue, LiveValueAddress, Request and Response. The runtime pairs these
    // entries, and their property names, with the descriptor's messages and fields by position, so
    // reordering any list breaks the mapping. For example, Request supplies 34 property names, the
    // oneof name Cmd and 11 nested types, while Response supplies 11 names, Cmd and 3 nested
    // types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(new[] {typeof(global::SessionState), }, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Empty), global::Empty.Parser, null, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Address), global::Address.Parser, new[]{ "Channel", "FunctionBlock", "Id" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ParValue), global::ParValue.Parser, new[]{ "Int32Val", "Uint32Val", "Int8Val", "Uint8Val", "Int16Val", "Uint16Val", "StringVal" }, new[]{ "Value" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LVValue), global::LVValue.Parser, new[]{ "Value" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Parameter), global::Parameter.Parser, new[]{ "Address", "Value", "Index" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::ParameterAddress), global::ParameterAddress.Parser, new[]{ "Address", "Index" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LiveValue), global::LiveValue.Parser, new[]{ "Address", "LiveValue_" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::LiveValueAddress), global::LiveValueAddress.Parser, new[]{ "Address" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Request), global::Request.Parser, new[]{ "MessageId", "GetParameter", "SetParameter", "SubscribeLivevalue", "UnsubscribeLivevalue", "GetLivevalue", "BulkUnsubscribeLivevalue", "InitRecordingLv", "StartRecording", "StopRecording", "StartBootloader", "SaveFactoryParameters", "RestoreFactoryParameters", "GetFactoryParameter", "SaveInfoParameters", "StartParameterFileTransfer", "EndParameterFileTransfer", "SessionHello", "SessionPing", "AuthenticateUser", "AuthenticateRoot", "SetPassword", "SessionClose", "ResetStatistics", "RemoteIoReadInput", "RemoteIoWriteOutput", "RemoteIoReadOutput", "RemoteIoStart", "RemoteIoStop", "RemoteAppControl", "TemporarySessionPing", "ResetAlerts", "RemoteIoGetOutputState", "RemoteIoSetOutputState" }, new[]{ "Cmd" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.InitRecording), global::Request.Types.InitRecording.Parser, new[]{ "Address", "TrackId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.StartRecording), global::Request.Types.StartRecording.Parser, new[]{ "SamplingTime" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.Session), global::Request.Types.Session.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.BulkUnsubscribe), global::Request.Types.BulkUnsubscribe.Parser, new[]{ "Channel" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.RemoteIOReadInput), global::Request.Types.RemoteIOReadInput.Parser, new[]{ "IoNumber", "SignalType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.RemoteIOWriteOutput), global::Request.Types.RemoteIOWriteOutput.Parser, new[]{ "IoNumber", "SignalType", "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.RemoteIOReadOutput), global::Request.Types.RemoteIOReadOutput.Parser, new[]{ "IoNumber" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.RemoteIOOutputState), global::Request.Types.RemoteIOOutputState.Parser, new[]{ "IoNumber", "State" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.RemoteAppControl), global::Request.Types.RemoteAppControl.Parser, new[]{ "Channel", "Id", "Value", "State" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.TemporarySessionPing), global::Request.Types.TemporarySessionPing.Parser, new[]{ "IntervalMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Request.Types.ResetAlerts), global::Request.Types.ResetAlerts.Parser, new[]{ "Channel" }, null, null, null, null)
          }),
          new pbr::GeneratedClrTypeInfo(typeof(global::Response), global::Response.Parser, new[]{ "MessageId", "Error", "GetParameter", "GetLivevalue", "RemoteIoReadInput", "RemoteIoReadOutput", "LiveValueUpdate", "RecordingUpdate", "SessionInfo", "SessionUpdate", "RemoteIoGetOutputState" }, new[]{ "Cmd" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Response.Types.RecordingUpdate), global::Response.Types.RecordingUpdate.Parser, new[]{ "Values" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Response.Types.SessionInfo), global::Response.Types.SessionInfo.Parser, new[]{ "BelrofenVersion", "State", "Token", "PingTimeMs" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Response.Types.SessionUpdate), global::Response.Types.SessionUpdate.Parser, new[]{ "State" }, null, null, null, null)
          })
        }));
  }
  #endregion
}
#endregion Messages
#endregion Designer generated code
