#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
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

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Empty : pb::IMessage<Empty>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<Empty> _parser = new pb::MessageParser<Empty>(() => new Empty());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Empty> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Empty() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Empty(Empty other) : this() {
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Empty Clone() {
    return new Empty(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Empty);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Empty other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Empty other) {
    if (other == null) {
      return;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Address : pb::IMessage<Address>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<Address> _parser = new pb::MessageParser<Address>(() => new Address());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Address> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Address() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Address(Address other) : this() {
    channel_ = other.channel_;
    functionBlock_ = other.functionBlock_;
    id_ = other.id_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Address Clone() {
    return new Address(this);
  }

  /// <summary>Field number for the "channel" field.</summary>
  public const int ChannelFieldNumber = 1;
  private uint channel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Channel {
    get { return channel_; }
    set {
      channel_ = value;
    }
  }

  /// <summary>Field number for the "function_block" field.</summary>
  public const int FunctionBlockFieldNumber = 2;
  private uint functionBlock_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint FunctionBlock {
    get { return functionBlock_; }
    set {
      functionBlock_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 3;
  private uint id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Address);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Address other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Channel != other.Channel) return false;
    if (FunctionBlock != other.FunctionBlock) return false;
    if (Id != other.Id) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Channel != 0) hash ^= Channel.GetHashCode();
    if (FunctionBlock != 0) hash ^= FunctionBlock.GetHashCode();
    if (Id != 0) hash ^= Id.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (Channel != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Channel);
    }
    if (FunctionBlock != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(FunctionBlock);
    }
    if (Id != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Id);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Channel != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Channel);
    }
    if (FunctionBlock != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(FunctionBlock);
    }
    if (Id != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Id);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Channel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channel);
    }
    if (FunctionBlock != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FunctionBlock);
    }
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Address other) {
    if (other == null) {
      return;
    }
    if (other.Channel != 0) {
      Channel = other.Channel;
    }
    if (other.FunctionBlock != 0) {
      FunctionBlock = other.FunctionBlock;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Channel = input.ReadUInt32();
          break;
        }
        case 16: {
          FunctionBlock = input.ReadUInt32();
          break;
        }
        case 24: {
          Id = input.ReadUInt32();
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Channel = input.ReadUInt32();
          break;
        }
        case 16: {
          FunctionBlock = input.ReadUInt32();
          break;
        }
        case 24: {
          Id = input.ReadUInt32();
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ParValue : pb::IMessage<ParValue>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<ParValue> _parser = new pb::MessageParser<ParValue>(() => new ParValue());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ParValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ParValue() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ParValue(ParValue other) : this() {
    switch (other.ValueCase) {
      case ValueOneofCase.Int32Val:
        Int32Val = other.Int32Val;
        break;
      case ValueOneofCase.Uint32Val:
        Uint32Val = other.Uint32Val;
        break;
      case ValueOneofCase.Int8Val:
        Int8Val = other.Int8Val;
        break;
      case ValueOneofCase.Uint8Val:
        Uint8Val = other.Uint8Val;
        break;
      case ValueOneofCase.Int16Val:
        Int16Val = other.Int16Val;
        break;
      case ValueOneofCase.Uint16Val:
        Uint16Val = other.Uint16Val;
        break;
      case ValueOneofCase.StringVal:
        StringVal = other.StringVal;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ParValue Clone() {
    return new ParValue(this);
  }

  /// <summary>Field number for the "int32_val" field.</summary>
  public const int Int32ValFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Int32Val {
    get { return HasInt32Val ? (int) value_ : 0; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.Int32Val;
    }
  }
  /// <summary>Gets whether the "int32_val" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasInt32Val {
    get { return valueCase_ == ValueOneofCase.Int32Val; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "int32_val" </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearInt32Val() {
    if (HasInt32Val) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "uint32_val" field.</summary>
  public const int Uint32ValFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Uint32Val {
    get { return HasUint32Val ? (uint) value_ : 0; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.Uint32Val;
    }
  }
  /// <summary>Gets whether the "uint32_val" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUint32Val {
    get { return valueCase_ == ValueOneofCase.Uint32Val; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "uint32_val" </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUint32Val() {
    if (HasUint32Val) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "int8_val" field.</summary>
  public const int Int8ValFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Int8Val {
    get { return HasInt8Val ? (int) value_ : 0; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.Int8Val;
    }
  }
  /// <summary>Gets whether the "int8_val" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasInt8Val {
    get { return valueCase_ == ValueOneofCase.Int8Val; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "int8_val" </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearInt8Val() {
    if (HasInt8Val) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "uint8_val" field.</summary>
  public const int Uint8ValFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Uint8Val {
    get { return HasUint8Val ? (uint) value_ : 0; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.Uint8Val;
    }
  }
  /// <summary>Gets whether the "uint8_val" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUint8Val {
    get { return valueCase_ == ValueOneofCase.Uint8Val; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "uint8_val" </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUint8Val() {
    if (HasUint8Val) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "int16_val" field.</summary>
  public const int Int16ValFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Int16Val {
    get { return HasInt16Val ? (int) value_ : 0; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.Int16Val;
    }
  }
  /// <summary>Gets whether the "int16_val" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasInt16Val {
    get { return valueCase_ == ValueOneofCase.Int16Val; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "int16_val" </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearInt16Val() {
    if (HasInt16Val) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "uint16_val" field.</summary>
  public const int Uint16ValFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Uint16Val {
    get { return HasUint16Val ? (uint) value_ : 0; }
    set {
      value_ = value;
      valueCase_ = ValueOneofCase.Uint16Val;
    }
  }
  /// <summary>Gets whether the "uint16_val" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasUint16Val {
    get { return valueCase_ == ValueOneofCase.Uint16Val; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "uint16_val" </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearUint16Val() {
    if (HasUint16Val) {
      ClearValue();
    }
  }

  /// <summary>Field number for the "string_val" field.</summary>
  public const int StringValFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string StringVal {
    get { return HasStringVal ? (string) value_ : ""; }
    set {
      value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      valueCase_ = ValueOneofCase.StringVal;
    }
  }
  /// <summary>Gets whether the "string_val" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool HasStringVal {
    get { return valueCase_ == ValueOneofCase.StringVal; }
  }
  /// <summary> Clears the value of the oneof if it's currently set to "string_val" </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearStringVal() {
    if (HasStringVal) {
      ClearValue();
    }
  }

  private object value_;
  /// <summary>Enum of possible cases for the "value" oneof.</summary>
  public enum ValueOneofCase {
    None = 0,
    Int32Val = 1,
    Uint32Val = 2,
    Int8Val = 3,
    Uint8Val = 4,
    Int16Val = 5,
    Uint16Val = 6,
    StringVal = 7,
  }
  private ValueOneofCase valueCase_ = ValueOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ValueOneofCase ValueCase {
    get { return valueCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearValue() {
    valueCase_ = ValueOneofCase.None;
    value_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ParValue);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ParValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Int32Val != other.Int32Val) return false;
    if (Uint32Val != other.Uint32Val) return false;
    if (Int8Val != other.Int8Val) return false;
    if (Uint8Val != other.Uint8Val) return false;
    if (Int16Val != other.Int16Val) return false;
    if (Uint16Val != other.Uint16Val) return false;
    if (StringVal != other.StringVal) return false;
    if (ValueCase != other.ValueCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (HasInt32Val) hash ^= Int32Val.GetHashCode();
    if (HasUint32Val) hash ^= Uint32Val.GetHashCode();
    if (HasInt8Val) hash ^= Int8Val.GetHashCode();
    if (HasUint8Val) hash ^= Uint8Val.GetHashCode();
    if (HasInt16Val) hash ^= Int16Val.GetHashCode();
    if (HasUint16Val) hash ^= Uint16Val.GetHashCode();
    if (HasStringVal) hash ^= StringVal.GetHashCode();
    hash ^= (int) valueCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (HasInt32Val) {
      output.WriteRawTag(8);
      output.WriteSInt32(Int32Val);
    }
    if (HasUint32Val) {
      output.WriteRawTag(16);
      output.WriteUInt32(Uint32Val);
    }
    if (HasInt8Val) {
      output.WriteRawTag(24);
      output.WriteSInt32(Int8Val);
    }
    if (HasUint8Val) {
      output.WriteRawTag(32);
      output.WriteUInt32(Uint8Val);
    }
    if (HasInt16Val) {
      output.WriteRawTag(40);
      output.WriteSInt32(Int16Val);
    }
    if (HasUint16Val) {
      output.WriteRawTag(48);
      output.WriteUInt32(Uint16Val);
    }
    if (HasStringVal) {
      output.WriteRawTag(58);
      output.WriteString(StringVal);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (HasInt32Val) {
      output.WriteRawTag(8);
      output.WriteSInt32(Int32Val);
    }
    if (HasUint32Val) {
      output.WriteRawTag(16);
      output.WriteUInt32(Uint32Val);
    }
    if (HasInt8Val) {
      output.WriteRawTag(24);
      output.WriteSInt32(Int8Val);
    }
    if (HasUint8Val) {
      output.WriteRawTag(32);
      output.WriteUInt32(Uint8Val);
    }
    if (HasInt16Val) {
      output.WriteRawTag(40);
      output.WriteSInt32(Int16Val);
    }
    if (HasUint16Val) {
      output.WriteRawTag(48);
      output.WriteUInt32(Uint16Val);
    }
    if (HasStringVal) {
      output.WriteRawTag(58);
      output.WriteString(StringVal);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (HasInt32Val) {
      size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Int32Val);
    }
    if (HasUint32Val) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uint32Val);
    }
    if (HasInt8Val) {
      size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Int8Val);
    }
    if (HasUint8Val) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uint8Val);
    }
    if (HasInt16Val) {
      size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Int16Val);
    }
    if (HasUint16Val) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Uint16Val);
    }
    if (HasStringVal) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(StringVal);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ParValue other) {
    if (other == null) {
      return;
    }
    switch (other.ValueCase) {
      case ValueOneofCase.Int32Val:
        Int32Val = other.Int32Val;
        break;
      case ValueOneofCase.Uint32Val:
        Uint32Val = other.Uint32Val;
        break;
      case ValueOneofCase.Int8Val:
        Int8Val = other.Int8Val;
        break;
      case ValueOneofCase.Uint8Val:
        Uint8Val = other.Uint8Val;
        break;
      case ValueOneofCase.Int16Val:
        Int16Val = other.Int16Val;
        break;
      case ValueOneofCase.Uint16Val:
        Uint16Val = other.Uint16Val;
        break;
      case ValueOneofCase.StringVal:
        StringVal = other.StringVal;
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Int32Val = input.ReadSInt32();
          break;
        }
        case 16: {
          Uint32Val = input.ReadUInt32();
          break;
        }
        case 24: {
          Int8Val = input.ReadSInt32();
          break;
        }
        case 32: {
          Uint8Val = input.ReadUInt32();
          break;
        }
        case 40: {
          Int16Val = input.ReadSInt32();
          break;
        }
        case 48: {
          Uint16Val = input.ReadUInt32();
          break;
        }
        case 58: {
          StringVal = input.ReadString();
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Int32Val = input.ReadSInt32();
          break;
        }
        case 16: {
          Uint32Val = input.ReadUInt32();
          break;
        }
        case 24: {
          Int8Val = input.ReadSInt32();
          break;
        }
        case 32: {
          Uint8Val = input.ReadUInt32();
          break;
        }
        case 40: {
          Int16Val = input.ReadSInt32();
          break;
        }
        case 48: {
          Uint16Val = input.ReadUInt32();
          break;
        }
        case 58: {
          StringVal = input.ReadString();
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class LVValue : pb::IMessage<LVValue>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<LVValue> _parser = new pb::MessageParser<LVValue>(() => new LVValue());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<LVValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LVValue() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LVValue(LVValue other) : this() {
    value_ = other.value_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LVValue Clone() {
    return new LVValue(this);
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 1;
  private int value_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as LVValue);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(LVValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Value != other.Value) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Value != 0) hash ^= Value.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (Value != 0) {
      output.WriteRawTag(8);
      output.WriteSInt32(Value);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (Value != 0) {
      output.WriteRawTag(8);
      output.WriteSInt32(Value);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Value != 0) {
      size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Value);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(LVValue other) {
    if (other == null) {
      return;
    }
    if (other.Value != 0) {
      Value = other.Value;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Value = input.ReadSInt32();
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Value = input.ReadSInt32();
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Parameter : pb::IMessage<Parameter>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<Parameter> _parser = new pb::MessageParser<Parameter>(() => new Parameter());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Parameter> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Parameter() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Parameter(Parameter other) : this() {
    address_ = other.address_ != null ? other.address_.Clone() : null;
    value_ = other.value_ != null ? other.value_.Clone() : null;
    index_ = other.index_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Parameter Clone() {
    return new Parameter(this);
  }

  /// <summary>Field number for the "address" field.</summary>
  public const int AddressFieldNumber = 1;
  private global::Address address_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Address Address {
    get { return address_; }
    set {
      address_ = value;
    }
  }

  /// <summary>Field number for the "value" field.</summary>
  public const int ValueFieldNumber = 2;
  private global::ParValue value_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ParValue Value {
    get { return value_; }
    set {
      value_ = value;
    }
  }

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 3;
  private uint index_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Parameter);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Parameter other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Address, other.Address)) return false;
    if (!object.Equals(Value, other.Value)) return false;
    if (Index != other.Index) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (address_ != null) hash ^= Address.GetHashCode();
    if (value_ != null) hash ^= Value.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (value_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Value);
    }
    if (Index != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Index);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (value_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Value);
    }
    if (Index != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(Index);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (address_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Address);
    }
    if (value_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
    }
    if (Index != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Parameter other) {
    if (other == null) {
      return;
    }
    if (other.address_ != null) {
      if (address_ == null) {
        Address = new global::Address();
      }
      Address.MergeFrom(other.Address);
    }
    if (other.value_ != null) {
      if (value_ == null) {
        Value = new global::ParValue();
      }
      Value.MergeFrom(other.Value);
    }
    if (other.Index != 0) {
      Index = other.Index;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
        case 18: {
          if (value_ == null) {
            Value = new global::ParValue();
          }
          input.ReadMessage(Value);
          break;
        }
        case 24: {
          Index = input.ReadUInt32();
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
        case 18: {
          if (value_ == null) {
            Value = new global::ParValue();
          }
          input.ReadMessage(Value);
          break;
        }
        case 24: {
          Index = input.ReadUInt32();
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class ParameterAddress : pb::IMessage<ParameterAddress>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<ParameterAddress> _parser = new pb::MessageParser<ParameterAddress>(() => new ParameterAddress());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<ParameterAddress> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ParameterAddress() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ParameterAddress(ParameterAddress other) : this() {
    address_ = other.address_ != null ? other.address_.Clone() : null;
    index_ = other.index_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ParameterAddress Clone() {
    return new ParameterAddress(this);
  }

  /// <summary>Field number for the "address" field.</summary>
  public const int AddressFieldNumber = 1;
  private global::Address address_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Address Address {
    get { return address_; }
    set {
      address_ = value;
    }
  }

  /// <summary>Field number for the "index" field.</summary>
  public const int IndexFieldNumber = 2;
  private uint index_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Index {
    get { return index_; }
    set {
      index_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as ParameterAddress);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(ParameterAddress other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Address, other.Address)) return false;
    if (Index != other.Index) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (address_ != null) hash ^= Address.GetHashCode();
    if (Index != 0) hash ^= Index.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (Index != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Index);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (Index != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Index);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (address_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Address);
    }
    if (Index != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Index);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(ParameterAddress other) {
    if (other == null) {
      return;
    }
    if (other.address_ != null) {
      if (address_ == null) {
        Address = new global::Address();
      }
      Address.MergeFrom(other.Address);
    }
    if (other.Index != 0) {
      Index = other.Index;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
        case 16: {
          Index = input.ReadUInt32();
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
        case 16: {
          Index = input.ReadUInt32();
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class LiveValue : pb::IMessage<LiveValue>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<LiveValue> _parser = new pb::MessageParser<LiveValue>(() => new LiveValue());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<LiveValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LiveValue() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LiveValue(LiveValue other) : this() {
    address_ = other.address_ != null ? other.address_.Clone() : null;
    liveValue_ = other.liveValue_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LiveValue Clone() {
    return new LiveValue(this);
  }

  /// <summary>Field number for the "address" field.</summary>
  public const int AddressFieldNumber = 1;
  private global::Address address_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Address Address {
    get { return address_; }
    set {
      address_ = value;
    }
  }

  /// <summary>Field number for the "live_value" field.</summary>
  public const int LiveValue_FieldNumber = 2;
  private int liveValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int LiveValue_ {
    get { return liveValue_; }
    set {
      liveValue_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as LiveValue);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(LiveValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Address, other.Address)) return false;
    if (LiveValue_ != other.LiveValue_) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (address_ != null) hash ^= Address.GetHashCode();
    if (LiveValue_ != 0) hash ^= LiveValue_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (LiveValue_ != 0) {
      output.WriteRawTag(16);
      output.WriteSInt32(LiveValue_);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (LiveValue_ != 0) {
      output.WriteRawTag(16);
      output.WriteSInt32(LiveValue_);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (address_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Address);
    }
    if (LiveValue_ != 0) {
      size += 1 + pb::CodedOutputStream.ComputeSInt32Size(LiveValue_);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(LiveValue other) {
    if (other == null) {
      return;
    }
    if (other.address_ != null) {
      if (address_ == null) {
        Address = new global::Address();
      }
      Address.MergeFrom(other.Address);
    }
    if (other.LiveValue_ != 0) {
      LiveValue_ = other.LiveValue_;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
        case 16: {
          LiveValue_ = input.ReadSInt32();
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
        case 16: {
          LiveValue_ = input.ReadSInt32();
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class LiveValueAddress : pb::IMessage<LiveValueAddress>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<LiveValueAddress> _parser = new pb::MessageParser<LiveValueAddress>(() => new LiveValueAddress());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<LiveValueAddress> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LiveValueAddress() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LiveValueAddress(LiveValueAddress other) : this() {
    address_ = other.address_ != null ? other.address_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public LiveValueAddress Clone() {
    return new LiveValueAddress(this);
  }

  /// <summary>Field number for the "address" field.</summary>
  public const int AddressFieldNumber = 1;
  private global::Address address_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Address Address {
    get { return address_; }
    set {
      address_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as LiveValueAddress);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(LiveValueAddress other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Address, other.Address)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (address_ != null) hash ^= Address.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (address_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Address);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (address_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Address);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(LiveValueAddress other) {
    if (other == null) {
      return;
    }
    if (other.address_ != null) {
      if (address_ == null) {
        Address = new global::Address();
      }
      Address.MergeFrom(other.Address);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (address_ == null) {
            Address = new global::Address();
          }
          input.ReadMessage(Address);
          break;
        }
      }
    }
  }
  #endif

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Request : pb::IMessage<Request>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<Request> _parser = new pb::MessageParser<Request>(() => new Request());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Request> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Request() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Request(Request other) : this() {
    messageId_ = other.messageId_;
    switch (other.CmdCase) {
      case CmdOneofCase.GetParameter:
        GetParameter = other.GetParameter.Clone();
        break;
      case CmdOneofCase.SetParameter:
        SetParameter = other.SetParameter.Clone();
        break;
      case CmdOneofCase.SubscribeLivevalue:
        SubscribeLivevalue = other.SubscribeLivevalue.Clone();
        break;
      case CmdOneofCase.UnsubscribeLivevalue:
        UnsubscribeLivevalue = other.UnsubscribeLivevalue.Clone();
        break;
      case CmdOneofCase.GetLivevalue:
        GetLivevalue = other.GetLivevalue.Clone();
        break;
      case CmdOneofCase.BulkUnsubscribeLivevalue:
        BulkUnsubscribeLivevalue = other.BulkUnsubscribeLivevalue.Clone();
        break;
      case CmdOneofCase.InitRecordingLv:
        InitRecordingLv = other.InitRecordingLv.Clone();
        break;
      case CmdOneofCase.StartRecording:
        StartRecording = other.StartRecording.Clone();
        break;
      case CmdOneofCase.StopRecording:
        StopRecording = other.StopRecording.Clone();
        break;
      case CmdOneofCase.StartBootloader:
        StartBootloader = other.StartBootloader.Clone();
        break;
      case CmdOneofCase.SaveFactoryParameters:
        SaveFactoryParameters = other.SaveFactoryParameters.Clone();
        break;
      case CmdOneofCase.RestoreFactoryParameters:
        RestoreFactoryParameters = other.RestoreFactoryParameters.Clone();
        break;
      case CmdOneofCase.GetFactoryParameter:
        GetFactoryParameter = other.GetFactoryParameter.Clone();
        break;
      case CmdOneofCase.SaveInfoParameters:
        SaveInfoParameters = other.SaveInfoParameters.Clone();
        break;
      case CmdOneofCase.StartParameterFileTransfer:
        StartParameterFileTransfer = other.StartParameterFileTransfer.Clone();
        break;
      case CmdOneofCase.EndParameterFileTransfer:
        EndParameterFileTransfer = other.EndParameterFileTransfer.Clone();
        break;
      case CmdOneofCase.SessionHello:
        SessionHello = other.SessionHello.Clone();
        break;
      case CmdOneofCase.SessionPing:
        SessionPing = other.SessionPing.Clone();
        break;
      case CmdOneofCase.AuthenticateUser:
        AuthenticateUser = other.AuthenticateUser.Clone();
        break;
      case CmdOneofCase.AuthenticateRoot:
        AuthenticateRoot = other.AuthenticateRoot.Clone();
        break;
      case CmdOneofCase.SetPassword:
        SetPassword = other.SetPassword.Clone();
        break;
      case CmdOneofCase.SessionClose:
        SessionClose = other.SessionClose.Clone();
        break;
      case CmdOneofCase.ResetStatistics:
        ResetStatistics = other.ResetStatistics.Clone();
        break;
      case CmdOneofCase.RemoteIoReadInput:
        RemoteIoReadInput = other.RemoteIoReadInput.Clone();
        break;
      case CmdOneofCase.RemoteIoWriteOutput:
        RemoteIoWriteOutput = other.RemoteIoWriteOutput.Clone();
        break;
      case CmdOneofCase.RemoteIoReadOutput:
        RemoteIoReadOutput = other.RemoteIoReadOutput.Clone();
        break;
      case CmdOneofCase.RemoteIoStart:
        RemoteIoStart = other.RemoteIoStart.Clone();
        break;
      case CmdOneofCase.RemoteIoStop:
        RemoteIoStop = other.RemoteIoStop.Clone();
        break;
      case CmdOneofCase.RemoteAppControl:
        RemoteAppControl = other.RemoteAppControl.Clone();
        break;
      case CmdOneofCase.TemporarySessionPing:
        TemporarySessionPing = other.TemporarySessionPing.Clone();
        break;
      case CmdOneofCase.ResetAlerts:
        ResetAlerts = other.ResetAlerts.Clone();
        break;
      case CmdOneofCase.RemoteIoGetOutputState:
        RemoteIoGetOutputState = other.RemoteIoGetOutputState.Clone();
        break;
      case CmdOneofCase.RemoteIoSetOutputState:
        RemoteIoSetOutputState = other.RemoteIoSetOutputState.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Request Clone() {
    return new Request(this);
  }

  /// <summary>Field number for the "message_id" field.</summary>
  public const int MessageIdFieldNumber = 1;
  private uint messageId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MessageId {
    get { return messageId_; }
    set {
      messageId_ = value;
    }
  }

  /// <summary>Field number for the "get_parameter" field.</summary>
  public const int GetParameterFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ParameterAddress GetParameter {
    get { return cmdCase_ == CmdOneofCase.GetParameter ? (global::ParameterAddress) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.GetParameter;
    }
  }

  /// <summary>Field number for the "set_parameter" field.</summary>
  public const int SetParameterFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Parameter SetParameter {
    get { return cmdCase_ == CmdOneofCase.SetParameter ? (global::Parameter) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SetParameter;
    }
  }

  /// <summary>Field number for the "subscribe_livevalue" field.</summary>
  public const int SubscribeLivevalueFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LiveValueAddress SubscribeLivevalue {
    get { return cmdCase_ == CmdOneofCase.SubscribeLivevalue ? (global::LiveValueAddress) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SubscribeLivevalue;
    }
  }

  /// <summary>Field number for the "unsubscribe_livevalue" field.</summary>
  public const int UnsubscribeLivevalueFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LiveValueAddress UnsubscribeLivevalue {
    get { return cmdCase_ == CmdOneofCase.UnsubscribeLivevalue ? (global::LiveValueAddress) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.UnsubscribeLivevalue;
    }
  }

  /// <summary>Field number for the "get_livevalue" field.</summary>
  public const int GetLivevalueFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LiveValueAddress GetLivevalue {
    get { return cmdCase_ == CmdOneofCase.GetLivevalue ? (global::LiveValueAddress) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.GetLivevalue;
    }
  }

  /// <summary>Field number for the "bulk_unsubscribe_livevalue" field.</summary>
  public const int BulkUnsubscribeLivevalueFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.BulkUnsubscribe BulkUnsubscribeLivevalue {
    get { return cmdCase_ == CmdOneofCase.BulkUnsubscribeLivevalue ? (global::Request.Types.BulkUnsubscribe) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.BulkUnsubscribeLivevalue;
    }
  }

  /// <summary>Field number for the "init_recording_lv" field.</summary>
  public const int InitRecordingLvFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.InitRecording InitRecordingLv {
    get { return cmdCase_ == CmdOneofCase.InitRecordingLv ? (global::Request.Types.InitRecording) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.InitRecordingLv;
    }
  }

  /// <summary>Field number for the "start_recording" field.</summary>
  public const int StartRecordingFieldNumber = 9;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.StartRecording StartRecording {
    get { return cmdCase_ == CmdOneofCase.StartRecording ? (global::Request.Types.StartRecording) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.StartRecording;
    }
  }

  /// <summary>Field number for the "stop_recording" field.</summary>
  public const int StopRecordingFieldNumber = 10;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty StopRecording {
    get { return cmdCase_ == CmdOneofCase.StopRecording ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.StopRecording;
    }
  }

  /// <summary>Field number for the "start_bootloader" field.</summary>
  public const int StartBootloaderFieldNumber = 11;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty StartBootloader {
    get { return cmdCase_ == CmdOneofCase.StartBootloader ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.StartBootloader;
    }
  }

  /// <summary>Field number for the "save_factory_parameters" field.</summary>
  public const int SaveFactoryParametersFieldNumber = 12;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty SaveFactoryParameters {
    get { return cmdCase_ == CmdOneofCase.SaveFactoryParameters ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SaveFactoryParameters;
    }
  }

  /// <summary>Field number for the "restore_factory_parameters" field.</summary>
  public const int RestoreFactoryParametersFieldNumber = 13;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty RestoreFactoryParameters {
    get { return cmdCase_ == CmdOneofCase.RestoreFactoryParameters ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RestoreFactoryParameters;
    }
  }

  /// <summary>Field number for the "get_factory_parameter" field.</summary>
  public const int GetFactoryParameterFieldNumber = 14;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ParameterAddress GetFactoryParameter {
    get { return cmdCase_ == CmdOneofCase.GetFactoryParameter ? (global::ParameterAddress) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.GetFactoryParameter;
    }
  }

  /// <summary>Field number for the "save_info_parameters" field.</summary>
  public const int SaveInfoParametersFieldNumber = 15;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty SaveInfoParameters {
    get { return cmdCase_ == CmdOneofCase.SaveInfoParameters ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SaveInfoParameters;
    }
  }

  /// <summary>Field number for the "start_parameter_file_transfer" field.</summary>
  public const int StartParameterFileTransferFieldNumber = 16;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty StartParameterFileTransfer {
    get { return cmdCase_ == CmdOneofCase.StartParameterFileTransfer ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.StartParameterFileTransfer;
    }
  }

  /// <summary>Field number for the "end_parameter_file_transfer" field.</summary>
  public const int EndParameterFileTransferFieldNumber = 17;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty EndParameterFileTransfer {
    get { return cmdCase_ == CmdOneofCase.EndParameterFileTransfer ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.EndParameterFileTransfer;
    }
  }

  /// <summary>Field number for the "session_hello" field.</summary>
  public const int SessionHelloFieldNumber = 18;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.Session SessionHello {
    get { return cmdCase_ == CmdOneofCase.SessionHello ? (global::Request.Types.Session) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SessionHello;
    }
  }

  /// <summary>Field number for the "session_ping" field.</summary>
  public const int SessionPingFieldNumber = 19;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.Session SessionPing {
    get { return cmdCase_ == CmdOneofCase.SessionPing ? (global::Request.Types.Session) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SessionPing;
    }
  }

  /// <summary>Field number for the "authenticate_user" field.</summary>
  public const int AuthenticateUserFieldNumber = 20;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.Session AuthenticateUser {
    get { return cmdCase_ == CmdOneofCase.AuthenticateUser ? (global::Request.Types.Session) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.AuthenticateUser;
    }
  }

  /// <summary>Field number for the "authenticate_root" field.</summary>
  public const int AuthenticateRootFieldNumber = 21;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.Session AuthenticateRoot {
    get { return cmdCase_ == CmdOneofCase.AuthenticateRoot ? (global::Request.Types.Session) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.AuthenticateRoot;
    }
  }

  /// <summary>Field number for the "set_password" field.</summary>
  public const int SetPasswordFieldNumber = 22;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.Session SetPassword {
    get { return cmdCase_ == CmdOneofCase.SetPassword ? (global::Request.Types.Session) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SetPassword;
    }
  }

  /// <summary>Field number for the "session_close" field.</summary>
  public const int SessionCloseFieldNumber = 23;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty SessionClose {
    get { return cmdCase_ == CmdOneofCase.SessionClose ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SessionClose;
    }
  }

  /// <summary>Field number for the "reset_statistics" field.</summary>
  public const int ResetStatisticsFieldNumber = 24;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty ResetStatistics {
    get { return cmdCase_ == CmdOneofCase.ResetStatistics ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.ResetStatistics;
    }
  }

  /// <summary>Field number for the "remote_io_read_input" field.</summary>
  public const int RemoteIoReadInputFieldNumber = 25;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.RemoteIOReadInput RemoteIoReadInput {
    get { return cmdCase_ == CmdOneofCase.RemoteIoReadInput ? (global::Request.Types.RemoteIOReadInput) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoReadInput;
    }
  }

  /// <summary>Field number for the "remote_io_write_output" field.</summary>
  public const int RemoteIoWriteOutputFieldNumber = 26;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.RemoteIOWriteOutput RemoteIoWriteOutput {
    get { return cmdCase_ == CmdOneofCase.RemoteIoWriteOutput ? (global::Request.Types.RemoteIOWriteOutput) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoWriteOutput;
    }
  }

  /// <summary>Field number for the "remote_io_read_output" field.</summary>
  public const int RemoteIoReadOutputFieldNumber = 27;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.RemoteIOReadOutput RemoteIoReadOutput {
    get { return cmdCase_ == CmdOneofCase.RemoteIoReadOutput ? (global::Request.Types.RemoteIOReadOutput) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoReadOutput;
    }
  }

  /// <summary>Field number for the "remote_io_start" field.</summary>
  public const int RemoteIoStartFieldNumber = 28;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty RemoteIoStart {
    get { return cmdCase_ == CmdOneofCase.RemoteIoStart ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoStart;
    }
  }

  /// <summary>Field number for the "remote_io_stop" field.</summary>
  public const int RemoteIoStopFieldNumber = 29;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Empty RemoteIoStop {
    get { return cmdCase_ == CmdOneofCase.RemoteIoStop ? (global::Empty) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoStop;
    }
  }

  /// <summary>Field number for the "remote_app_control" field.</summary>
  public const int RemoteAppControlFieldNumber = 30;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.RemoteAppControl RemoteAppControl {
    get { return cmdCase_ == CmdOneofCase.RemoteAppControl ? (global::Request.Types.RemoteAppControl) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteAppControl;
    }
  }

  /// <summary>Field number for the "temporary_session_ping" field.</summary>
  public const int TemporarySessionPingFieldNumber = 31;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.TemporarySessionPing TemporarySessionPing {
    get { return cmdCase_ == CmdOneofCase.TemporarySessionPing ? (global::Request.Types.TemporarySessionPing) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.TemporarySessionPing;
    }
  }

  /// <summary>Field number for the "reset_alerts" field.</summary>
  public const int ResetAlertsFieldNumber = 32;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.ResetAlerts ResetAlerts {
    get { return cmdCase_ == CmdOneofCase.ResetAlerts ? (global::Request.Types.ResetAlerts) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.ResetAlerts;
    }
  }

  /// <summary>Field number for the "remote_io_get_output_state" field.</summary>
  public const int RemoteIoGetOutputStateFieldNumber = 33;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.RemoteIOOutputState RemoteIoGetOutputState {
    get { return cmdCase_ == CmdOneofCase.RemoteIoGetOutputState ? (global::Request.Types.RemoteIOOutputState) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoGetOutputState;
    }
  }

  /// <summary>Field number for the "remote_io_set_output_state" field.</summary>
  public const int RemoteIoSetOutputStateFieldNumber = 34;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Request.Types.RemoteIOOutputState RemoteIoSetOutputState {
    get { return cmdCase_ == CmdOneofCase.RemoteIoSetOutputState ? (global::Request.Types.RemoteIOOutputState) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoSetOutputState;
    }
  }

  private object cmd_;
  /// <summary>Enum of possible cases for the "cmd" oneof.</summary>
  public enum CmdOneofCase {
    None = 0,
    GetParameter = 2,
    SetParameter = 3,
    SubscribeLivevalue = 4,
    UnsubscribeLivevalue = 5,
    GetLivevalue = 6,
    BulkUnsubscribeLivevalue = 7,
    InitRecordingLv = 8,
    StartRecording = 9,
    StopRecording = 10,
    StartBootloader = 11,
    SaveFactoryParameters = 12,
    RestoreFactoryParameters = 13,
    GetFactoryParameter = 14,
    SaveInfoParameters = 15,
    StartParameterFileTransfer = 16,
    EndParameterFileTransfer = 17,
    SessionHello = 18,
    SessionPing = 19,
    AuthenticateUser = 20,
    AuthenticateRoot = 21,
    SetPassword = 22,
    SessionClose = 23,
    ResetStatistics = 24,
    RemoteIoReadInput = 25,
    RemoteIoWriteOutput = 26,
    RemoteIoReadOutput = 27,
    RemoteIoStart = 28,
    RemoteIoStop = 29,
    RemoteAppControl = 30,
    TemporarySessionPing = 31,
    ResetAlerts = 32,
    RemoteIoGetOutputState = 33,
    RemoteIoSetOutputState = 34,
  }
  private CmdOneofCase cmdCase_ = CmdOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CmdOneofCase CmdCase {
    get { return cmdCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearCmd() {
    cmdCase_ = CmdOneofCase.None;
    cmd_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Request);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Request other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MessageId != other.MessageId) return false;
    if (!object.Equals(GetParameter, other.GetParameter)) return false;
    if (!object.Equals(SetParameter, other.SetParameter)) return false;
    if (!object.Equals(SubscribeLivevalue, other.SubscribeLivevalue)) return false;
    if (!object.Equals(UnsubscribeLivevalue, other.UnsubscribeLivevalue)) return false;
    if (!object.Equals(GetLivevalue, other.GetLivevalue)) return false;
    if (!object.Equals(BulkUnsubscribeLivevalue, other.BulkUnsubscribeLivevalue)) return false;
    if (!object.Equals(InitRecordingLv, other.InitRecordingLv)) return false;
    if (!object.Equals(StartRecording, other.StartRecording)) return false;
    if (!object.Equals(StopRecording, other.StopRecording)) return false;
    if (!object.Equals(StartBootloader, other.StartBootloader)) return false;
    if (!object.Equals(SaveFactoryParameters, other.SaveFactoryParameters)) return false;
    if (!object.Equals(RestoreFactoryParameters, other.RestoreFactoryParameters)) return false;
    if (!object.Equals(GetFactoryParameter, other.GetFactoryParameter)) return false;
    if (!object.Equals(SaveInfoParameters, other.SaveInfoParameters)) return false;
    if (!object.Equals(StartParameterFileTransfer, other.StartParameterFileTransfer)) return false;
    if (!object.Equals(EndParameterFileTransfer, other.EndParameterFileTransfer)) return false;
    if (!object.Equals(SessionHello, other.SessionHello)) return false;
    if (!object.Equals(SessionPing, other.SessionPing)) return false;
    if (!object.Equals(AuthenticateUser, other.AuthenticateUser)) return false;
    if (!object.Equals(AuthenticateRoot, other.AuthenticateRoot)) return false;
    if (!object.Equals(SetPassword, other.SetPassword)) return false;
    if (!object.Equals(SessionClose, other.SessionClose)) return false;
    if (!object.Equals(ResetStatistics, other.ResetStatistics)) return false;
    if (!object.Equals(RemoteIoReadInput, other.RemoteIoReadInput)) return false;
    if (!object.Equals(RemoteIoWriteOutput, other.RemoteIoWriteOutput)) return false;
    if (!object.Equals(RemoteIoReadOutput, other.RemoteIoReadOutput)) return false;
    if (!object.Equals(RemoteIoStart, other.RemoteIoStart)) return false;
    if (!object.Equals(RemoteIoStop, other.RemoteIoStop)) return false;
    if (!object.Equals(RemoteAppControl, other.RemoteAppControl)) return false;
    if (!object.Equals(TemporarySessionPing, other.TemporarySessionPing)) return false;
    if (!object.Equals(ResetAlerts, other.ResetAlerts)) return false;
    if (!object.Equals(RemoteIoGetOutputState, other.RemoteIoGetOutputState)) return false;
    if (!object.Equals(RemoteIoSetOutputState, other.RemoteIoSetOutputState)) return false;
    if (CmdCase != other.CmdCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (MessageId != 0) hash ^= MessageId.GetHashCode();
    if (cmdCase_ == CmdOneofCase.GetParameter) hash ^= GetParameter.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SetParameter) hash ^= SetParameter.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SubscribeLivevalue) hash ^= SubscribeLivevalue.GetHashCode();
    if (cmdCase_ == CmdOneofCase.UnsubscribeLivevalue) hash ^= UnsubscribeLivevalue.GetHashCode();
    if (cmdCase_ == CmdOneofCase.GetLivevalue) hash ^= GetLivevalue.GetHashCode();
    if (cmdCase_ == CmdOneofCase.BulkUnsubscribeLivevalue) hash ^= BulkUnsubscribeLivevalue.GetHashCode();
    if (cmdCase_ == CmdOneofCase.InitRecordingLv) hash ^= InitRecordingLv.GetHashCode();
    if (cmdCase_ == CmdOneofCase.StartRecording) hash ^= StartRecording.GetHashCode();
    if (cmdCase_ == CmdOneofCase.StopRecording) hash ^= StopRecording.GetHashCode();
    if (cmdCase_ == CmdOneofCase.StartBootloader) hash ^= StartBootloader.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SaveFactoryParameters) hash ^= SaveFactoryParameters.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RestoreFactoryParameters) hash ^= RestoreFactoryParameters.GetHashCode();
    if (cmdCase_ == CmdOneofCase.GetFactoryParameter) hash ^= GetFactoryParameter.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SaveInfoParameters) hash ^= SaveInfoParameters.GetHashCode();
    if (cmdCase_ == CmdOneofCase.StartParameterFileTransfer) hash ^= StartParameterFileTransfer.GetHashCode();
    if (cmdCase_ == CmdOneofCase.EndParameterFileTransfer) hash ^= EndParameterFileTransfer.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SessionHello) hash ^= SessionHello.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SessionPing) hash ^= SessionPing.GetHashCode();
    if (cmdCase_ == CmdOneofCase.AuthenticateUser) hash ^= AuthenticateUser.GetHashCode();
    if (cmdCase_ == CmdOneofCase.AuthenticateRoot) hash ^= AuthenticateRoot.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SetPassword) hash ^= SetPassword.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SessionClose) hash ^= SessionClose.GetHashCode();
    if (cmdCase_ == CmdOneofCase.ResetStatistics) hash ^= ResetStatistics.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) hash ^= RemoteIoReadInput.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoWriteOutput) hash ^= RemoteIoWriteOutput.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) hash ^= RemoteIoReadOutput.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoStart) hash ^= RemoteIoStart.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoStop) hash ^= RemoteIoStop.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteAppControl) hash ^= RemoteAppControl.GetHashCode();
    if (cmdCase_ == CmdOneofCase.TemporarySessionPing) hash ^= TemporarySessionPing.GetHashCode();
    if (cmdCase_ == CmdOneofCase.ResetAlerts) hash ^= ResetAlerts.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) hash ^= RemoteIoGetOutputState.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoSetOutputState) hash ^= RemoteIoSetOutputState.GetHashCode();
    hash ^= (int) cmdCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (MessageId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MessageId);
    }
    if (cmdCase_ == CmdOneofCase.GetParameter) {
      output.WriteRawTag(18);
      output.WriteMessage(GetParameter);
    }
    if (cmdCase_ == CmdOneofCase.SetParameter) {
      output.WriteRawTag(26);
      output.WriteMessage(SetParameter);
    }
    if (cmdCase_ == CmdOneofCase.SubscribeLivevalue) {
      output.WriteRawTag(34);
      output.WriteMessage(SubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.UnsubscribeLivevalue) {
      output.WriteRawTag(42);
      output.WriteMessage(UnsubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.GetLivevalue) {
      output.WriteRawTag(50);
      output.WriteMessage(GetLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.BulkUnsubscribeLivevalue) {
      output.WriteRawTag(58);
      output.WriteMessage(BulkUnsubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.InitRecordingLv) {
      output.WriteRawTag(66);
      output.WriteMessage(InitRecordingLv);
    }
    if (cmdCase_ == CmdOneofCase.StartRecording) {
      output.WriteRawTag(74);
      output.WriteMessage(StartRecording);
    }
    if (cmdCase_ == CmdOneofCase.StopRecording) {
      output.WriteRawTag(82);
      output.WriteMessage(StopRecording);
    }
    if (cmdCase_ == CmdOneofCase.StartBootloader) {
      output.WriteRawTag(90);
      output.WriteMessage(StartBootloader);
    }
    if (cmdCase_ == CmdOneofCase.SaveFactoryParameters) {
      output.WriteRawTag(98);
      output.WriteMessage(SaveFactoryParameters);
    }
    if (cmdCase_ == CmdOneofCase.RestoreFactoryParameters) {
      output.WriteRawTag(106);
      output.WriteMessage(RestoreFactoryParameters);
    }
    if (cmdCase_ == CmdOneofCase.GetFactoryParameter) {
      output.WriteRawTag(114);
      output.WriteMessage(GetFactoryParameter);
    }
    if (cmdCase_ == CmdOneofCase.SaveInfoParameters) {
      output.WriteRawTag(122);
      output.WriteMessage(SaveInfoParameters);
    }
    if (cmdCase_ == CmdOneofCase.StartParameterFileTransfer) {
      output.WriteRawTag(130, 1);
      output.WriteMessage(StartParameterFileTransfer);
    }
    if (cmdCase_ == CmdOneofCase.EndParameterFileTransfer) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(EndParameterFileTransfer);
    }
    if (cmdCase_ == CmdOneofCase.SessionHello) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(SessionHello);
    }
    if (cmdCase_ == CmdOneofCase.SessionPing) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(SessionPing);
    }
    if (cmdCase_ == CmdOneofCase.AuthenticateUser) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(AuthenticateUser);
    }
    if (cmdCase_ == CmdOneofCase.AuthenticateRoot) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(AuthenticateRoot);
    }
    if (cmdCase_ == CmdOneofCase.SetPassword) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(SetPassword);
    }
    if (cmdCase_ == CmdOneofCase.SessionClose) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(SessionClose);
    }
    if (cmdCase_ == CmdOneofCase.ResetStatistics) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(ResetStatistics);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(RemoteIoReadInput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoWriteOutput) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(RemoteIoWriteOutput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(RemoteIoReadOutput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoStart) {
      output.WriteRawTag(226, 1);
      output.WriteMessage(RemoteIoStart);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoStop) {
      output.WriteRawTag(234, 1);
      output.WriteMessage(RemoteIoStop);
    }
    if (cmdCase_ == CmdOneofCase.RemoteAppControl) {
      output.WriteRawTag(242, 1);
      output.WriteMessage(RemoteAppControl);
    }
    if (cmdCase_ == CmdOneofCase.TemporarySessionPing) {
      output.WriteRawTag(250, 1);
      output.WriteMessage(TemporarySessionPing);
    }
    if (cmdCase_ == CmdOneofCase.ResetAlerts) {
      output.WriteRawTag(130, 2);
      output.WriteMessage(ResetAlerts);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
      output.WriteRawTag(138, 2);
      output.WriteMessage(RemoteIoGetOutputState);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoSetOutputState) {
      output.WriteRawTag(146, 2);
      output.WriteMessage(RemoteIoSetOutputState);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (MessageId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MessageId);
    }
    if (cmdCase_ == CmdOneofCase.GetParameter) {
      output.WriteRawTag(18);
      output.WriteMessage(GetParameter);
    }
    if (cmdCase_ == CmdOneofCase.SetParameter) {
      output.WriteRawTag(26);
      output.WriteMessage(SetParameter);
    }
    if (cmdCase_ == CmdOneofCase.SubscribeLivevalue) {
      output.WriteRawTag(34);
      output.WriteMessage(SubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.UnsubscribeLivevalue) {
      output.WriteRawTag(42);
      output.WriteMessage(UnsubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.GetLivevalue) {
      output.WriteRawTag(50);
      output.WriteMessage(GetLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.BulkUnsubscribeLivevalue) {
      output.WriteRawTag(58);
      output.WriteMessage(BulkUnsubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.InitRecordingLv) {
      output.WriteRawTag(66);
      output.WriteMessage(InitRecordingLv);
    }
    if (cmdCase_ == CmdOneofCase.StartRecording) {
      output.WriteRawTag(74);
      output.WriteMessage(StartRecording);
    }
    if (cmdCase_ == CmdOneofCase.StopRecording) {
      output.WriteRawTag(82);
      output.WriteMessage(StopRecording);
    }
    if (cmdCase_ == CmdOneofCase.StartBootloader) {
      output.WriteRawTag(90);
      output.WriteMessage(StartBootloader);
    }
    if (cmdCase_ == CmdOneofCase.SaveFactoryParameters) {
      output.WriteRawTag(98);
      output.WriteMessage(SaveFactoryParameters);
    }
    if (cmdCase_ == CmdOneofCase.RestoreFactoryParameters) {
      output.WriteRawTag(106);
      output.WriteMessage(RestoreFactoryParameters);
    }
    if (cmdCase_ == CmdOneofCase.GetFactoryParameter) {
      output.WriteRawTag(114);
      output.WriteMessage(GetFactoryParameter);
    }
    if (cmdCase_ == CmdOneofCase.SaveInfoParameters) {
      output.WriteRawTag(122);
      output.WriteMessage(SaveInfoParameters);
    }
    if (cmdCase_ == CmdOneofCase.StartParameterFileTransfer) {
      output.WriteRawTag(130, 1);
      output.WriteMessage(StartParameterFileTransfer);
    }
    if (cmdCase_ == CmdOneofCase.EndParameterFileTransfer) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(EndParameterFileTransfer);
    }
    if (cmdCase_ == CmdOneofCase.SessionHello) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(SessionHello);
    }
    if (cmdCase_ == CmdOneofCase.SessionPing) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(SessionPing);
    }
    if (cmdCase_ == CmdOneofCase.AuthenticateUser) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(AuthenticateUser);
    }
    if (cmdCase_ == CmdOneofCase.AuthenticateRoot) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(AuthenticateRoot);
    }
    if (cmdCase_ == CmdOneofCase.SetPassword) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(SetPassword);
    }
    if (cmdCase_ == CmdOneofCase.SessionClose) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(SessionClose);
    }
    if (cmdCase_ == CmdOneofCase.ResetStatistics) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(ResetStatistics);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(RemoteIoReadInput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoWriteOutput) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(RemoteIoWriteOutput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(RemoteIoReadOutput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoStart) {
      output.WriteRawTag(226, 1);
      output.WriteMessage(RemoteIoStart);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoStop) {
      output.WriteRawTag(234, 1);
      output.WriteMessage(RemoteIoStop);
    }
    if (cmdCase_ == CmdOneofCase.RemoteAppControl) {
      output.WriteRawTag(242, 1);
      output.WriteMessage(RemoteAppControl);
    }
    if (cmdCase_ == CmdOneofCase.TemporarySessionPing) {
      output.WriteRawTag(250, 1);
      output.WriteMessage(TemporarySessionPing);
    }
    if (cmdCase_ == CmdOneofCase.ResetAlerts) {
      output.WriteRawTag(130, 2);
      output.WriteMessage(ResetAlerts);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
      output.WriteRawTag(138, 2);
      output.WriteMessage(RemoteIoGetOutputState);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoSetOutputState) {
      output.WriteRawTag(146, 2);
      output.WriteMessage(RemoteIoSetOutputState);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (MessageId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageId);
    }
    if (cmdCase_ == CmdOneofCase.GetParameter) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetParameter);
    }
    if (cmdCase_ == CmdOneofCase.SetParameter) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetParameter);
    }
    if (cmdCase_ == CmdOneofCase.SubscribeLivevalue) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.UnsubscribeLivevalue) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnsubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.GetLivevalue) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.BulkUnsubscribeLivevalue) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BulkUnsubscribeLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.InitRecordingLv) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(InitRecordingLv);
    }
    if (cmdCase_ == CmdOneofCase.StartRecording) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartRecording);
    }
    if (cmdCase_ == CmdOneofCase.StopRecording) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StopRecording);
    }
    if (cmdCase_ == CmdOneofCase.StartBootloader) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartBootloader);
    }
    if (cmdCase_ == CmdOneofCase.SaveFactoryParameters) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SaveFactoryParameters);
    }
    if (cmdCase_ == CmdOneofCase.RestoreFactoryParameters) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RestoreFactoryParameters);
    }
    if (cmdCase_ == CmdOneofCase.GetFactoryParameter) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetFactoryParameter);
    }
    if (cmdCase_ == CmdOneofCase.SaveInfoParameters) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SaveInfoParameters);
    }
    if (cmdCase_ == CmdOneofCase.StartParameterFileTransfer) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartParameterFileTransfer);
    }
    if (cmdCase_ == CmdOneofCase.EndParameterFileTransfer) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(EndParameterFileTransfer);
    }
    if (cmdCase_ == CmdOneofCase.SessionHello) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SessionHello);
    }
    if (cmdCase_ == CmdOneofCase.SessionPing) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SessionPing);
    }
    if (cmdCase_ == CmdOneofCase.AuthenticateUser) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(AuthenticateUser);
    }
    if (cmdCase_ == CmdOneofCase.AuthenticateRoot) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(AuthenticateRoot);
    }
    if (cmdCase_ == CmdOneofCase.SetPassword) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetPassword);
    }
    if (cmdCase_ == CmdOneofCase.SessionClose) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(SessionClose);
    }
    if (cmdCase_ == CmdOneofCase.ResetStatistics) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResetStatistics);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoReadInput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoWriteOutput) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoWriteOutput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoReadOutput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoStart) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoStart);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoStop) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoStop);
    }
    if (cmdCase_ == CmdOneofCase.RemoteAppControl) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteAppControl);
    }
    if (cmdCase_ == CmdOneofCase.TemporarySessionPing) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(TemporarySessionPing);
    }
    if (cmdCase_ == CmdOneofCase.ResetAlerts) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ResetAlerts);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoGetOutputState);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoSetOutputState) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoSetOutputState);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Request other) {
    if (other == null) {
      return;
    }
    if (other.MessageId != 0) {
      MessageId = other.MessageId;
    }
    switch (other.CmdCase) {
      case CmdOneofCase.GetParameter:
        if (GetParameter == null) {
          GetParameter = new global::ParameterAddress();
        }
        GetParameter.MergeFrom(other.GetParameter);
        break;
      case CmdOneofCase.SetParameter:
        if (SetParameter == null) {
          SetParameter = new global::Parameter();
        }
        SetParameter.MergeFrom(other.SetParameter);
        break;
      case CmdOneofCase.SubscribeLivevalue:
        if (SubscribeLivevalue == null) {
          SubscribeLivevalue = new global::LiveValueAddress();
        }
        SubscribeLivevalue.MergeFrom(other.SubscribeLivevalue);
        break;
      case CmdOneofCase.UnsubscribeLivevalue:
        if (UnsubscribeLivevalue == null) {
          UnsubscribeLivevalue = new global::LiveValueAddress();
        }
        UnsubscribeLivevalue.MergeFrom(other.UnsubscribeLivevalue);
        break;
      case CmdOneofCase.GetLivevalue:
        if (GetLivevalue == null) {
          GetLivevalue = new global::LiveValueAddress();
        }
        GetLivevalue.MergeFrom(other.GetLivevalue);
        break;
      case CmdOneofCase.BulkUnsubscribeLivevalue:
        if (BulkUnsubscribeLivevalue == null) {
          BulkUnsubscribeLivevalue = new global::Request.Types.BulkUnsubscribe();
        }
        BulkUnsubscribeLivevalue.MergeFrom(other.BulkUnsubscribeLivevalue);
        break;
      case CmdOneofCase.InitRecordingLv:
        if (InitRecordingLv == null) {
          InitRecordingLv = new global::Request.Types.InitRecording();
        }
        InitRecordingLv.MergeFrom(other.InitRecordingLv);
        break;
      case CmdOneofCase.StartRecording:
        if (StartRecording == null) {
          StartRecording = new global::Request.Types.StartRecording();
        }
        StartRecording.MergeFrom(other.StartRecording);
        break;
      case CmdOneofCase.StopRecording:
        if (StopRecording == null) {
          StopRecording = new global::Empty();
        }
        StopRecording.MergeFrom(other.StopRecording);
        break;
      case CmdOneofCase.StartBootloader:
        if (StartBootloader == null) {
          StartBootloader = new global::Empty();
        }
        StartBootloader.MergeFrom(other.StartBootloader);
        break;
      case CmdOneofCase.SaveFactoryParameters:
        if (SaveFactoryParameters == null) {
          SaveFactoryParameters = new global::Empty();
        }
        SaveFactoryParameters.MergeFrom(other.SaveFactoryParameters);
        break;
      case CmdOneofCase.RestoreFactoryParameters:
        if (RestoreFactoryParameters == null) {
          RestoreFactoryParameters = new global::Empty();
        }
        RestoreFactoryParameters.MergeFrom(other.RestoreFactoryParameters);
        break;
      case CmdOneofCase.GetFactoryParameter:
        if (GetFactoryParameter == null) {
          GetFactoryParameter = new global::ParameterAddress();
        }
        GetFactoryParameter.MergeFrom(other.GetFactoryParameter);
        break;
      case CmdOneofCase.SaveInfoParameters:
        if (SaveInfoParameters == null) {
          SaveInfoParameters = new global::Empty();
        }
        SaveInfoParameters.MergeFrom(other.SaveInfoParameters);
        break;
      case CmdOneofCase.StartParameterFileTransfer:
        if (StartParameterFileTransfer == null) {
          StartParameterFileTransfer = new global::Empty();
        }
        StartParameterFileTransfer.MergeFrom(other.StartParameterFileTransfer);
        break;
      case CmdOneofCase.EndParameterFileTransfer:
        if (EndParameterFileTransfer == null) {
          EndParameterFileTransfer = new global::Empty();
        }
        EndParameterFileTransfer.MergeFrom(other.EndParameterFileTransfer);
        break;
      case CmdOneofCase.SessionHello:
        if (SessionHello == null) {
          SessionHello = new global::Request.Types.Session();
        }
        SessionHello.MergeFrom(other.SessionHello);
        break;
      case CmdOneofCase.SessionPing:
        if (SessionPing == null) {
          SessionPing = new global::Request.Types.Session();
        }
        SessionPing.MergeFrom(other.SessionPing);
        break;
      case CmdOneofCase.AuthenticateUser:
        if (AuthenticateUser == null) {
          AuthenticateUser = new global::Request.Types.Session();
        }
        AuthenticateUser.MergeFrom(other.AuthenticateUser);
        break;
      case CmdOneofCase.AuthenticateRoot:
        if (AuthenticateRoot == null) {
          AuthenticateRoot = new global::Request.Types.Session();
        }
        AuthenticateRoot.MergeFrom(other.AuthenticateRoot);
        break;
      case CmdOneofCase.SetPassword:
        if (SetPassword == null) {
          SetPassword = new global::Request.Types.Session();
        }
        SetPassword.MergeFrom(other.SetPassword);
        break;
      case CmdOneofCase.SessionClose:
        if (SessionClose == null) {
          SessionClose = new global::Empty();
        }
        SessionClose.MergeFrom(other.SessionClose);
        break;
      case CmdOneofCase.ResetStatistics:
        if (ResetStatistics == null) {
          ResetStatistics = new global::Empty();
        }
        ResetStatistics.MergeFrom(other.ResetStatistics);
        break;
      case CmdOneofCase.RemoteIoReadInput:
        if (RemoteIoReadInput == null) {
          RemoteIoReadInput = new global::Request.Types.RemoteIOReadInput();
        }
        RemoteIoReadInput.MergeFrom(other.RemoteIoReadInput);
        break;
      case CmdOneofCase.RemoteIoWriteOutput:
        if (RemoteIoWriteOutput == null) {
          RemoteIoWriteOutput = new global::Request.Types.RemoteIOWriteOutput();
        }
        RemoteIoWriteOutput.MergeFrom(other.RemoteIoWriteOutput);
        break;
      case CmdOneofCase.RemoteIoReadOutput:
        if (RemoteIoReadOutput == null) {
          RemoteIoReadOutput = new global::Request.Types.RemoteIOReadOutput();
        }
        RemoteIoReadOutput.MergeFrom(other.RemoteIoReadOutput);
        break;
      case CmdOneofCase.RemoteIoStart:
        if (RemoteIoStart == null) {
          RemoteIoStart = new global::Empty();
        }
        RemoteIoStart.MergeFrom(other.RemoteIoStart);
        break;
      case CmdOneofCase.RemoteIoStop:
        if (RemoteIoStop == null) {
          RemoteIoStop = new global::Empty();
        }
        RemoteIoStop.MergeFrom(other.RemoteIoStop);
        break;
      case CmdOneofCase.RemoteAppControl:
        if (RemoteAppControl == null) {
          RemoteAppControl = new global::Request.Types.RemoteAppControl();
        }
        RemoteAppControl.MergeFrom(other.RemoteAppControl);
        break;
      case CmdOneofCase.TemporarySessionPing:
        if (TemporarySessionPing == null) {
          TemporarySessionPing = new global::Request.Types.TemporarySessionPing();
        }
        TemporarySessionPing.MergeFrom(other.TemporarySessionPing);
        break;
      case CmdOneofCase.ResetAlerts:
        if (ResetAlerts == null) {
          ResetAlerts = new global::Request.Types.ResetAlerts();
        }
        ResetAlerts.MergeFrom(other.ResetAlerts);
        break;
      case CmdOneofCase.RemoteIoGetOutputState:
        if (RemoteIoGetOutputState == null) {
          RemoteIoGetOutputState = new global::Request.Types.RemoteIOOutputState();
        }
        RemoteIoGetOutputState.MergeFrom(other.RemoteIoGetOutputState);
        break;
      case CmdOneofCase.RemoteIoSetOutputState:
        if (RemoteIoSetOutputState == null) {
          RemoteIoSetOutputState = new global::Request.Types.RemoteIOOutputState();
        }
        RemoteIoSetOutputState.MergeFrom(other.RemoteIoSetOutputState);
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          MessageId = input.ReadUInt32();
          break;
        }
        case 18: {
          global::ParameterAddress subBuilder = new global::ParameterAddress();
          if (cmdCase_ == CmdOneofCase.GetParameter) {
            subBuilder.MergeFrom(GetParameter);
          }
          input.ReadMessage(subBuilder);
          GetParameter = subBuilder;
          break;
        }
        case 26: {
          global::Parameter subBuilder = new global::Parameter();
          if (cmdCase_ == CmdOneofCase.SetParameter) {
            subBuilder.MergeFrom(SetParameter);
          }
          input.ReadMessage(subBuilder);
          SetParameter = subBuilder;
          break;
        }
        case 34: {
          global::LiveValueAddress subBuilder = new global::LiveValueAddress();
          if (cmdCase_ == CmdOneofCase.SubscribeLivevalue) {
            subBuilder.MergeFrom(SubscribeLivevalue);
          }
          input.ReadMessage(subBuilder);
          SubscribeLivevalue = subBuilder;
          break;
        }
        case 42: {
          global::LiveValueAddress subBuilder = new global::LiveValueAddress();
          if (cmdCase_ == CmdOneofCase.UnsubscribeLivevalue) {
            subBuilder.MergeFrom(UnsubscribeLivevalue);
          }
          input.ReadMessage(subBuilder);
          UnsubscribeLivevalue = subBuilder;
          break;
        }
        case 50: {
          global::LiveValueAddress subBuilder = new global::LiveValueAddress();
          if (cmdCase_ == CmdOneofCase.GetLivevalue) {
            subBuilder.MergeFrom(GetLivevalue);
          }
          input.ReadMessage(subBuilder);
          GetLivevalue = subBuilder;
          break;
        }
        case 58: {
          global::Request.Types.BulkUnsubscribe subBuilder = new global::Request.Types.BulkUnsubscribe();
          if (cmdCase_ == CmdOneofCase.BulkUnsubscribeLivevalue) {
            subBuilder.MergeFrom(BulkUnsubscribeLivevalue);
          }
          input.ReadMessage(subBuilder);
          BulkUnsubscribeLivevalue = subBuilder;
          break;
        }
        case 66: {
          global::Request.Types.InitRecording subBuilder = new global::Request.Types.InitRecording();
          if (cmdCase_ == CmdOneofCase.InitRecordingLv) {
            subBuilder.MergeFrom(InitRecordingLv);
          }
          input.ReadMessage(subBuilder);
          InitRecordingLv = subBuilder;
          break;
        }
        case 74: {
          global::Request.Types.StartRecording subBuilder = new global::Request.Types.StartRecording();
          if (cmdCase_ == CmdOneofCase.StartRecording) {
            subBuilder.MergeFrom(StartRecording);
          }
          input.ReadMessage(subBuilder);
          StartRecording = subBuilder;
          break;
        }
        case 82: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.StopRecording) {
            subBuilder.MergeFrom(StopRecording);
          }
          input.ReadMessage(subBuilder);
          StopRecording = subBuilder;
          break;
        }
        case 90: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.StartBootloader) {
            subBuilder.MergeFrom(StartBootloader);
          }
          input.ReadMessage(subBuilder);
          StartBootloader = subBuilder;
          break;
        }
        case 98: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.SaveFactoryParameters) {
            subBuilder.MergeFrom(SaveFactoryParameters);
          }
          input.ReadMessage(subBuilder);
          SaveFactoryParameters = subBuilder;
          break;
        }
        case 106: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.RestoreFactoryParameters) {
            subBuilder.MergeFrom(RestoreFactoryParameters);
          }
          input.ReadMessage(subBuilder);
          RestoreFactoryParameters = subBuilder;
          break;
        }
        case 114: {
          global::ParameterAddress subBuilder = new global::ParameterAddress();
          if (cmdCase_ == CmdOneofCase.GetFactoryParameter) {
            subBuilder.MergeFrom(GetFactoryParameter);
          }
          input.ReadMessage(subBuilder);
          GetFactoryParameter = subBuilder;
          break;
        }
        case 122: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.SaveInfoParameters) {
            subBuilder.MergeFrom(SaveInfoParameters);
          }
          input.ReadMessage(subBuilder);
          SaveInfoParameters = subBuilder;
          break;
        }
        case 130: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.StartParameterFileTransfer) {
            subBuilder.MergeFrom(StartParameterFileTransfer);
          }
          input.ReadMessage(subBuilder);
          StartParameterFileTransfer = subBuilder;
          break;
        }
        case 138: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.EndParameterFileTransfer) {
            subBuilder.MergeFrom(EndParameterFileTransfer);
          }
          input.ReadMessage(subBuilder);
          EndParameterFileTransfer = subBuilder;
          break;
        }
        case 146: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.SessionHello) {
            subBuilder.MergeFrom(SessionHello);
          }
          input.ReadMessage(subBuilder);
          SessionHello = subBuilder;
          break;
        }
        case 154: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.SessionPing) {
            subBuilder.MergeFrom(SessionPing);
          }
          input.ReadMessage(subBuilder);
          SessionPing = subBuilder;
          break;
        }
        case 162: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.AuthenticateUser) {
            subBuilder.MergeFrom(AuthenticateUser);
          }
          input.ReadMessage(subBuilder);
          AuthenticateUser = subBuilder;
          break;
        }
        case 170: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.AuthenticateRoot) {
            subBuilder.MergeFrom(AuthenticateRoot);
          }
          input.ReadMessage(subBuilder);
          AuthenticateRoot = subBuilder;
          break;
        }
        case 178: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.SetPassword) {
            subBuilder.MergeFrom(SetPassword);
          }
          input.ReadMessage(subBuilder);
          SetPassword = subBuilder;
          break;
        }
        case 186: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.SessionClose) {
            subBuilder.MergeFrom(SessionClose);
          }
          input.ReadMessage(subBuilder);
          SessionClose = subBuilder;
          break;
        }
        case 194: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.ResetStatistics) {
            subBuilder.MergeFrom(ResetStatistics);
          }
          input.ReadMessage(subBuilder);
          ResetStatistics = subBuilder;
          break;
        }
        case 202: {
          global::Request.Types.RemoteIOReadInput subBuilder = new global::Request.Types.RemoteIOReadInput();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
            subBuilder.MergeFrom(RemoteIoReadInput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadInput = subBuilder;
          break;
        }
        case 210: {
          global::Request.Types.RemoteIOWriteOutput subBuilder = new global::Request.Types.RemoteIOWriteOutput();
          if (cmdCase_ == CmdOneofCase.RemoteIoWriteOutput) {
            subBuilder.MergeFrom(RemoteIoWriteOutput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoWriteOutput = subBuilder;
          break;
        }
        case 218: {
          global::Request.Types.RemoteIOReadOutput subBuilder = new global::Request.Types.RemoteIOReadOutput();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
            subBuilder.MergeFrom(RemoteIoReadOutput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadOutput = subBuilder;
          break;
        }
        case 226: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.RemoteIoStart) {
            subBuilder.MergeFrom(RemoteIoStart);
          }
          input.ReadMessage(subBuilder);
          RemoteIoStart = subBuilder;
          break;
        }
        case 234: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.RemoteIoStop) {
            subBuilder.MergeFrom(RemoteIoStop);
          }
          input.ReadMessage(subBuilder);
          RemoteIoStop = subBuilder;
          break;
        }
        case 242: {
          global::Request.Types.RemoteAppControl subBuilder = new global::Request.Types.RemoteAppControl();
          if (cmdCase_ == CmdOneofCase.RemoteAppControl) {
            subBuilder.MergeFrom(RemoteAppControl);
          }
          input.ReadMessage(subBuilder);
          RemoteAppControl = subBuilder;
          break;
        }
        case 250: {
          global::Request.Types.TemporarySessionPing subBuilder = new global::Request.Types.TemporarySessionPing();
          if (cmdCase_ == CmdOneofCase.TemporarySessionPing) {
            subBuilder.MergeFrom(TemporarySessionPing);
          }
          input.ReadMessage(subBuilder);
          TemporarySessionPing = subBuilder;
          break;
        }
        case 258: {
          global::Request.Types.ResetAlerts subBuilder = new global::Request.Types.ResetAlerts();
          if (cmdCase_ == CmdOneofCase.ResetAlerts) {
            subBuilder.MergeFrom(ResetAlerts);
          }
          input.ReadMessage(subBuilder);
          ResetAlerts = subBuilder;
          break;
        }
        case 266: {
          global::Request.Types.RemoteIOOutputState subBuilder = new global::Request.Types.RemoteIOOutputState();
          if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
            subBuilder.MergeFrom(RemoteIoGetOutputState);
          }
          input.ReadMessage(subBuilder);
          RemoteIoGetOutputState = subBuilder;
          break;
        }
        case 274: {
          global::Request.Types.RemoteIOOutputState subBuilder = new global::Request.Types.RemoteIOOutputState();
          if (cmdCase_ == CmdOneofCase.RemoteIoSetOutputState) {
            subBuilder.MergeFrom(RemoteIoSetOutputState);
          }
          input.ReadMessage(subBuilder);
          RemoteIoSetOutputState = subBuilder;
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          MessageId = input.ReadUInt32();
          break;
        }
        case 18: {
          global::ParameterAddress subBuilder = new global::ParameterAddress();
          if (cmdCase_ == CmdOneofCase.GetParameter) {
            subBuilder.MergeFrom(GetParameter);
          }
          input.ReadMessage(subBuilder);
          GetParameter = subBuilder;
          break;
        }
        case 26: {
          global::Parameter subBuilder = new global::Parameter();
          if (cmdCase_ == CmdOneofCase.SetParameter) {
            subBuilder.MergeFrom(SetParameter);
          }
          input.ReadMessage(subBuilder);
          SetParameter = subBuilder;
          break;
        }
        case 34: {
          global::LiveValueAddress subBuilder = new global::LiveValueAddress();
          if (cmdCase_ == CmdOneofCase.SubscribeLivevalue) {
            subBuilder.MergeFrom(SubscribeLivevalue);
          }
          input.ReadMessage(subBuilder);
          SubscribeLivevalue = subBuilder;
          break;
        }
        case 42: {
          global::LiveValueAddress subBuilder = new global::LiveValueAddress();
          if (cmdCase_ == CmdOneofCase.UnsubscribeLivevalue) {
            subBuilder.MergeFrom(UnsubscribeLivevalue);
          }
          input.ReadMessage(subBuilder);
          UnsubscribeLivevalue = subBuilder;
          break;
        }
        case 50: {
          global::LiveValueAddress subBuilder = new global::LiveValueAddress();
          if (cmdCase_ == CmdOneofCase.GetLivevalue) {
            subBuilder.MergeFrom(GetLivevalue);
          }
          input.ReadMessage(subBuilder);
          GetLivevalue = subBuilder;
          break;
        }
        case 58: {
          global::Request.Types.BulkUnsubscribe subBuilder = new global::Request.Types.BulkUnsubscribe();
          if (cmdCase_ == CmdOneofCase.BulkUnsubscribeLivevalue) {
            subBuilder.MergeFrom(BulkUnsubscribeLivevalue);
          }
          input.ReadMessage(subBuilder);
          BulkUnsubscribeLivevalue = subBuilder;
          break;
        }
        case 66: {
          global::Request.Types.InitRecording subBuilder = new global::Request.Types.InitRecording();
          if (cmdCase_ == CmdOneofCase.InitRecordingLv) {
            subBuilder.MergeFrom(InitRecordingLv);
          }
          input.ReadMessage(subBuilder);
          InitRecordingLv = subBuilder;
          break;
        }
        case 74: {
          global::Request.Types.StartRecording subBuilder = new global::Request.Types.StartRecording();
          if (cmdCase_ == CmdOneofCase.StartRecording) {
            subBuilder.MergeFrom(StartRecording);
          }
          input.ReadMessage(subBuilder);
          StartRecording = subBuilder;
          break;
        }
        case 82: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.StopRecording) {
            subBuilder.MergeFrom(StopRecording);
          }
          input.ReadMessage(subBuilder);
          StopRecording = subBuilder;
          break;
        }
        case 90: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.StartBootloader) {
            subBuilder.MergeFrom(StartBootloader);
          }
          input.ReadMessage(subBuilder);
          StartBootloader = subBuilder;
          break;
        }
        case 98: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.SaveFactoryParameters) {
            subBuilder.MergeFrom(SaveFactoryParameters);
          }
          input.ReadMessage(subBuilder);
          SaveFactoryParameters = subBuilder;
          break;
        }
        case 106: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.RestoreFactoryParameters) {
            subBuilder.MergeFrom(RestoreFactoryParameters);
          }
          input.ReadMessage(subBuilder);
          RestoreFactoryParameters = subBuilder;
          break;
        }
        case 114: {
          global::ParameterAddress subBuilder = new global::ParameterAddress();
          if (cmdCase_ == CmdOneofCase.GetFactoryParameter) {
            subBuilder.MergeFrom(GetFactoryParameter);
          }
          input.ReadMessage(subBuilder);
          GetFactoryParameter = subBuilder;
          break;
        }
        case 122: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.SaveInfoParameters) {
            subBuilder.MergeFrom(SaveInfoParameters);
          }
          input.ReadMessage(subBuilder);
          SaveInfoParameters = subBuilder;
          break;
        }
        case 130: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.StartParameterFileTransfer) {
            subBuilder.MergeFrom(StartParameterFileTransfer);
          }
          input.ReadMessage(subBuilder);
          StartParameterFileTransfer = subBuilder;
          break;
        }
        case 138: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.EndParameterFileTransfer) {
            subBuilder.MergeFrom(EndParameterFileTransfer);
          }
          input.ReadMessage(subBuilder);
          EndParameterFileTransfer = subBuilder;
          break;
        }
        case 146: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.SessionHello) {
            subBuilder.MergeFrom(SessionHello);
          }
          input.ReadMessage(subBuilder);
          SessionHello = subBuilder;
          break;
        }
        case 154: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.SessionPing) {
            subBuilder.MergeFrom(SessionPing);
          }
          input.ReadMessage(subBuilder);
          SessionPing = subBuilder;
          break;
        }
        case 162: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.AuthenticateUser) {
            subBuilder.MergeFrom(AuthenticateUser);
          }
          input.ReadMessage(subBuilder);
          AuthenticateUser = subBuilder;
          break;
        }
        case 170: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.AuthenticateRoot) {
            subBuilder.MergeFrom(AuthenticateRoot);
          }
          input.ReadMessage(subBuilder);
          AuthenticateRoot = subBuilder;
          break;
        }
        case 178: {
          global::Request.Types.Session subBuilder = new global::Request.Types.Session();
          if (cmdCase_ == CmdOneofCase.SetPassword) {
            subBuilder.MergeFrom(SetPassword);
          }
          input.ReadMessage(subBuilder);
          SetPassword = subBuilder;
          break;
        }
        case 186: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.SessionClose) {
            subBuilder.MergeFrom(SessionClose);
          }
          input.ReadMessage(subBuilder);
          SessionClose = subBuilder;
          break;
        }
        case 194: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.ResetStatistics) {
            subBuilder.MergeFrom(ResetStatistics);
          }
          input.ReadMessage(subBuilder);
          ResetStatistics = subBuilder;
          break;
        }
        case 202: {
          global::Request.Types.RemoteIOReadInput subBuilder = new global::Request.Types.RemoteIOReadInput();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
            subBuilder.MergeFrom(RemoteIoReadInput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadInput = subBuilder;
          break;
        }
        case 210: {
          global::Request.Types.RemoteIOWriteOutput subBuilder = new global::Request.Types.RemoteIOWriteOutput();
          if (cmdCase_ == CmdOneofCase.RemoteIoWriteOutput) {
            subBuilder.MergeFrom(RemoteIoWriteOutput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoWriteOutput = subBuilder;
          break;
        }
        case 218: {
          global::Request.Types.RemoteIOReadOutput subBuilder = new global::Request.Types.RemoteIOReadOutput();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
            subBuilder.MergeFrom(RemoteIoReadOutput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadOutput = subBuilder;
          break;
        }
        case 226: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.RemoteIoStart) {
            subBuilder.MergeFrom(RemoteIoStart);
          }
          input.ReadMessage(subBuilder);
          RemoteIoStart = subBuilder;
          break;
        }
        case 234: {
          global::Empty subBuilder = new global::Empty();
          if (cmdCase_ == CmdOneofCase.RemoteIoStop) {
            subBuilder.MergeFrom(RemoteIoStop);
          }
          input.ReadMessage(subBuilder);
          RemoteIoStop = subBuilder;
          break;
        }
        case 242: {
          global::Request.Types.RemoteAppControl subBuilder = new global::Request.Types.RemoteAppControl();
          if (cmdCase_ == CmdOneofCase.RemoteAppControl) {
            subBuilder.MergeFrom(RemoteAppControl);
          }
          input.ReadMessage(subBuilder);
          RemoteAppControl = subBuilder;
          break;
        }
        case 250: {
          global::Request.Types.TemporarySessionPing subBuilder = new global::Request.Types.TemporarySessionPing();
          if (cmdCase_ == CmdOneofCase.TemporarySessionPing) {
            subBuilder.MergeFrom(TemporarySessionPing);
          }
          input.ReadMessage(subBuilder);
          TemporarySessionPing = subBuilder;
          break;
        }
        case 258: {
          global::Request.Types.ResetAlerts subBuilder = new global::Request.Types.ResetAlerts();
          if (cmdCase_ == CmdOneofCase.ResetAlerts) {
            subBuilder.MergeFrom(ResetAlerts);
          }
          input.ReadMessage(subBuilder);
          ResetAlerts = subBuilder;
          break;
        }
        case 266: {
          global::Request.Types.RemoteIOOutputState subBuilder = new global::Request.Types.RemoteIOOutputState();
          if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
            subBuilder.MergeFrom(RemoteIoGetOutputState);
          }
          input.ReadMessage(subBuilder);
          RemoteIoGetOutputState = subBuilder;
          break;
        }
        case 274: {
          global::Request.Types.RemoteIOOutputState subBuilder = new global::Request.Types.RemoteIOOutputState();
          if (cmdCase_ == CmdOneofCase.RemoteIoSetOutputState) {
            subBuilder.MergeFrom(RemoteIoSetOutputState);
          }
          input.ReadMessage(subBuilder);
          RemoteIoSetOutputState = subBuilder;
          break;
        }
      }
    }
  }
  #endif

  #region Nested types
  /// <summary>Container for nested types declared in the Request message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static partial class Types {
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class InitRecording : pb::IMessage<InitRecording>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<InitRecording> _parser = new pb::MessageParser<InitRecording>(() => new InitRecording());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<InitRecording> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public InitRecording() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public InitRecording(InitRecording other) : this() {
        address_ = other.address_ != null ? other.address_.Clone() : null;
        trackId_ = other.trackId_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public InitRecording Clone() {
        return new InitRecording(this);
      }

      /// <summary>Field number for the "address" field.</summary>
      public const int AddressFieldNumber = 1;
      private global::Address address_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::Address Address {
        get { return address_; }
        set {
          address_ = value;
        }
      }

      /// <summary>Field number for the "track_id" field.</summary>
      public const int TrackIdFieldNumber = 2;
      private uint trackId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint TrackId {
        get { return trackId_; }
        set {
          trackId_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as InitRecording);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(InitRecording other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (!object.Equals(Address, other.Address)) return false;
        if (TrackId != other.TrackId) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (address_ != null) hash ^= Address.GetHashCode();
        if (TrackId != 0) hash ^= TrackId.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (address_ != null) {
          output.WriteRawTag(10);
          output.WriteMessage(Address);
        }
        if (TrackId != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(TrackId);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (address_ != null) {
          output.WriteRawTag(10);
          output.WriteMessage(Address);
        }
        if (TrackId != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(TrackId);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (address_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Address);
        }
        if (TrackId != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TrackId);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(InitRecording other) {
        if (other == null) {
          return;
        }
        if (other.address_ != null) {
          if (address_ == null) {
            Address = new global::Address();
          }
          Address.MergeFrom(other.Address);
        }
        if (other.TrackId != 0) {
          TrackId = other.TrackId;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 10: {
              if (address_ == null) {
                Address = new global::Address();
              }
              input.ReadMessage(Address);
              break;
            }
            case 16: {
              TrackId = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              if (address_ == null) {
                Address = new global::Address();
              }
              input.ReadMessage(Address);
              break;
            }
            case 16: {
              TrackId = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class StartRecording : pb::IMessage<StartRecording>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<StartRecording> _parser = new pb::MessageParser<StartRecording>(() => new StartRecording());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<StartRecording> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public StartRecording() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public StartRecording(StartRecording other) : this() {
        samplingTime_ = other.samplingTime_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public StartRecording Clone() {
        return new StartRecording(this);
      }

      /// <summary>Field number for the "sampling_time" field.</summary>
      public const int SamplingTimeFieldNumber = 1;
      private uint samplingTime_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint SamplingTime {
        get { return samplingTime_; }
        set {
          samplingTime_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as StartRecording);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(StartRecording other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (SamplingTime != other.SamplingTime) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (SamplingTime != 0) hash ^= SamplingTime.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (SamplingTime != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(SamplingTime);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (SamplingTime != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(SamplingTime);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (SamplingTime != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SamplingTime);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(StartRecording other) {
        if (other == null) {
          return;
        }
        if (other.SamplingTime != 0) {
          SamplingTime = other.SamplingTime;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              SamplingTime = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              SamplingTime = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class Session : pb::IMessage<Session>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<Session> _parser = new pb::MessageParser<Session>(() => new Session());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<Session> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[2]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Session() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Session(Session other) : this() {
        token_ = other.token_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public Session Clone() {
        return new Session(this);
      }

      /// <summary>Field number for the "token" field.</summary>
      public const int TokenFieldNumber = 1;
      private pb::ByteString token_ = pb::ByteString.Empty;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public pb::ByteString Token {
        get { return token_; }
        set {
          token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as Session);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(Session other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Token != other.Token) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (Token.Length != 0) hash ^= Token.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (Token.Length != 0) {
          output.WriteRawTag(10);
          output.WriteBytes(Token);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (Token.Length != 0) {
          output.WriteRawTag(10);
          output.WriteBytes(Token);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (Token.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Token);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(Session other) {
        if (other == null) {
          return;
        }
        if (other.Token.Length != 0) {
          Token = other.Token;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 10: {
              Token = input.ReadBytes();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              Token = input.ReadBytes();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class BulkUnsubscribe : pb::IMessage<BulkUnsubscribe>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<BulkUnsubscribe> _parser = new pb::MessageParser<BulkUnsubscribe>(() => new BulkUnsubscribe());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<BulkUnsubscribe> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[3]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public BulkUnsubscribe() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public BulkUnsubscribe(BulkUnsubscribe other) : this() {
        channel_ = other.channel_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public BulkUnsubscribe Clone() {
        return new BulkUnsubscribe(this);
      }

      /// <summary>Field number for the "channel" field.</summary>
      public const int ChannelFieldNumber = 1;
      private uint channel_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint Channel {
        get { return channel_; }
        set {
          channel_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as BulkUnsubscribe);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(BulkUnsubscribe other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Channel != other.Channel) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (Channel != 0) hash ^= Channel.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (Channel != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Channel);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (Channel != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Channel);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (Channel != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channel);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(BulkUnsubscribe other) {
        if (other == null) {
          return;
        }
        if (other.Channel != 0) {
          Channel = other.Channel;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Channel = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Channel = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class RemoteIOReadInput : pb::IMessage<RemoteIOReadInput>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<RemoteIOReadInput> _parser = new pb::MessageParser<RemoteIOReadInput>(() => new RemoteIOReadInput());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<RemoteIOReadInput> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[4]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOReadInput() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOReadInput(RemoteIOReadInput other) : this() {
        ioNumber_ = other.ioNumber_;
        signalType_ = other.signalType_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOReadInput Clone() {
        return new RemoteIOReadInput(this);
      }

      /// <summary>Field number for the "io_number" field.</summary>
      public const int IoNumberFieldNumber = 1;
      private uint ioNumber_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint IoNumber {
        get { return ioNumber_; }
        set {
          ioNumber_ = value;
        }
      }

      /// <summary>Field number for the "signal_type" field.</summary>
      public const int SignalTypeFieldNumber = 2;
      private uint signalType_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint SignalType {
        get { return signalType_; }
        set {
          signalType_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as RemoteIOReadInput);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(RemoteIOReadInput other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (IoNumber != other.IoNumber) return false;
        if (SignalType != other.SignalType) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (IoNumber != 0) hash ^= IoNumber.GetHashCode();
        if (SignalType != 0) hash ^= SignalType.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (SignalType != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(SignalType);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (SignalType != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(SignalType);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (IoNumber != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IoNumber);
        }
        if (SignalType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SignalType);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(RemoteIOReadInput other) {
        if (other == null) {
          return;
        }
        if (other.IoNumber != 0) {
          IoNumber = other.IoNumber;
        }
        if (other.SignalType != 0) {
          SignalType = other.SignalType;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
            case 16: {
              SignalType = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
            case 16: {
              SignalType = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class RemoteIOWriteOutput : pb::IMessage<RemoteIOWriteOutput>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<RemoteIOWriteOutput> _parser = new pb::MessageParser<RemoteIOWriteOutput>(() => new RemoteIOWriteOutput());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<RemoteIOWriteOutput> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[5]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOWriteOutput() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOWriteOutput(RemoteIOWriteOutput other) : this() {
        ioNumber_ = other.ioNumber_;
        signalType_ = other.signalType_;
        value_ = other.value_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOWriteOutput Clone() {
        return new RemoteIOWriteOutput(this);
      }

      /// <summary>Field number for the "io_number" field.</summary>
      public const int IoNumberFieldNumber = 1;
      private uint ioNumber_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint IoNumber {
        get { return ioNumber_; }
        set {
          ioNumber_ = value;
        }
      }

      /// <summary>Field number for the "signal_type" field.</summary>
      public const int SignalTypeFieldNumber = 2;
      private uint signalType_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint SignalType {
        get { return signalType_; }
        set {
          signalType_ = value;
        }
      }

      /// <summary>Field number for the "value" field.</summary>
      public const int ValueFieldNumber = 3;
      private int value_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int Value {
        get { return value_; }
        set {
          value_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as RemoteIOWriteOutput);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(RemoteIOWriteOutput other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (IoNumber != other.IoNumber) return false;
        if (SignalType != other.SignalType) return false;
        if (Value != other.Value) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (IoNumber != 0) hash ^= IoNumber.GetHashCode();
        if (SignalType != 0) hash ^= SignalType.GetHashCode();
        if (Value != 0) hash ^= Value.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (SignalType != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(SignalType);
        }
        if (Value != 0) {
          output.WriteRawTag(24);
          output.WriteSInt32(Value);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (SignalType != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(SignalType);
        }
        if (Value != 0) {
          output.WriteRawTag(24);
          output.WriteSInt32(Value);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (IoNumber != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IoNumber);
        }
        if (SignalType != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SignalType);
        }
        if (Value != 0) {
          size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Value);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(RemoteIOWriteOutput other) {
        if (other == null) {
          return;
        }
        if (other.IoNumber != 0) {
          IoNumber = other.IoNumber;
        }
        if (other.SignalType != 0) {
          SignalType = other.SignalType;
        }
        if (other.Value != 0) {
          Value = other.Value;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
            case 16: {
              SignalType = input.ReadUInt32();
              break;
            }
            case 24: {
              Value = input.ReadSInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
            case 16: {
              SignalType = input.ReadUInt32();
              break;
            }
            case 24: {
              Value = input.ReadSInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class RemoteIOReadOutput : pb::IMessage<RemoteIOReadOutput>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<RemoteIOReadOutput> _parser = new pb::MessageParser<RemoteIOReadOutput>(() => new RemoteIOReadOutput());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<RemoteIOReadOutput> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[6]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOReadOutput() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOReadOutput(RemoteIOReadOutput other) : this() {
        ioNumber_ = other.ioNumber_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOReadOutput Clone() {
        return new RemoteIOReadOutput(this);
      }

      /// <summary>Field number for the "io_number" field.</summary>
      public const int IoNumberFieldNumber = 1;
      private uint ioNumber_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint IoNumber {
        get { return ioNumber_; }
        set {
          ioNumber_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as RemoteIOReadOutput);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(RemoteIOReadOutput other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (IoNumber != other.IoNumber) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (IoNumber != 0) hash ^= IoNumber.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (IoNumber != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IoNumber);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(RemoteIOReadOutput other) {
        if (other == null) {
          return;
        }
        if (other.IoNumber != 0) {
          IoNumber = other.IoNumber;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class RemoteIOOutputState : pb::IMessage<RemoteIOOutputState>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<RemoteIOOutputState> _parser = new pb::MessageParser<RemoteIOOutputState>(() => new RemoteIOOutputState());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<RemoteIOOutputState> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[7]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOOutputState() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOOutputState(RemoteIOOutputState other) : this() {
        ioNumber_ = other.ioNumber_;
        state_ = other.state_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteIOOutputState Clone() {
        return new RemoteIOOutputState(this);
      }

      /// <summary>Field number for the "io_number" field.</summary>
      public const int IoNumberFieldNumber = 1;
      private uint ioNumber_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint IoNumber {
        get { return ioNumber_; }
        set {
          ioNumber_ = value;
        }
      }

      /// <summary>Field number for the "state" field.</summary>
      public const int StateFieldNumber = 2;
      private int state_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int State {
        get { return state_; }
        set {
          state_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as RemoteIOOutputState);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(RemoteIOOutputState other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (IoNumber != other.IoNumber) return false;
        if (State != other.State) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (IoNumber != 0) hash ^= IoNumber.GetHashCode();
        if (State != 0) hash ^= State.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (State != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(State);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (IoNumber != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IoNumber);
        }
        if (State != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(State);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (IoNumber != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IoNumber);
        }
        if (State != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(State);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(RemoteIOOutputState other) {
        if (other == null) {
          return;
        }
        if (other.IoNumber != 0) {
          IoNumber = other.IoNumber;
        }
        if (other.State != 0) {
          State = other.State;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
            case 16: {
              State = input.ReadInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              IoNumber = input.ReadUInt32();
              break;
            }
            case 16: {
              State = input.ReadInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class RemoteAppControl : pb::IMessage<RemoteAppControl>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<RemoteAppControl> _parser = new pb::MessageParser<RemoteAppControl>(() => new RemoteAppControl());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<RemoteAppControl> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[8]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteAppControl() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteAppControl(RemoteAppControl other) : this() {
        channel_ = other.channel_;
        id_ = other.id_;
        value_ = other.value_;
        state_ = other.state_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RemoteAppControl Clone() {
        return new RemoteAppControl(this);
      }

      /// <summary>Field number for the "channel" field.</summary>
      public const int ChannelFieldNumber = 1;
      private uint channel_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint Channel {
        get { return channel_; }
        set {
          channel_ = value;
        }
      }

      /// <summary>Field number for the "id" field.</summary>
      public const int IdFieldNumber = 2;
      private uint id_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint Id {
        get { return id_; }
        set {
          id_ = value;
        }
      }

      /// <summary>Field number for the "value" field.</summary>
      public const int ValueFieldNumber = 3;
      private int value_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int Value {
        get { return value_; }
        set {
          value_ = value;
        }
      }

      /// <summary>Field number for the "state" field.</summary>
      public const int StateFieldNumber = 4;
      private bool state_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool State {
        get { return state_; }
        set {
          state_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as RemoteAppControl);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(RemoteAppControl other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Channel != other.Channel) return false;
        if (Id != other.Id) return false;
        if (Value != other.Value) return false;
        if (State != other.State) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (Channel != 0) hash ^= Channel.GetHashCode();
        if (Id != 0) hash ^= Id.GetHashCode();
        if (Value != 0) hash ^= Value.GetHashCode();
        if (State != false) hash ^= State.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (Channel != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Channel);
        }
        if (Id != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Id);
        }
        if (Value != 0) {
          output.WriteRawTag(24);
          output.WriteSInt32(Value);
        }
        if (State != false) {
          output.WriteRawTag(32);
          output.WriteBool(State);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (Channel != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Channel);
        }
        if (Id != 0) {
          output.WriteRawTag(16);
          output.WriteUInt32(Id);
        }
        if (Value != 0) {
          output.WriteRawTag(24);
          output.WriteSInt32(Value);
        }
        if (State != false) {
          output.WriteRawTag(32);
          output.WriteBool(State);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (Channel != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channel);
        }
        if (Id != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
        }
        if (Value != 0) {
          size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Value);
        }
        if (State != false) {
          size += 1 + 1;
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(RemoteAppControl other) {
        if (other == null) {
          return;
        }
        if (other.Channel != 0) {
          Channel = other.Channel;
        }
        if (other.Id != 0) {
          Id = other.Id;
        }
        if (other.Value != 0) {
          Value = other.Value;
        }
        if (other.State != false) {
          State = other.State;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Channel = input.ReadUInt32();
              break;
            }
            case 16: {
              Id = input.ReadUInt32();
              break;
            }
            case 24: {
              Value = input.ReadSInt32();
              break;
            }
            case 32: {
              State = input.ReadBool();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Channel = input.ReadUInt32();
              break;
            }
            case 16: {
              Id = input.ReadUInt32();
              break;
            }
            case 24: {
              Value = input.ReadSInt32();
              break;
            }
            case 32: {
              State = input.ReadBool();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class TemporarySessionPing : pb::IMessage<TemporarySessionPing>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<TemporarySessionPing> _parser = new pb::MessageParser<TemporarySessionPing>(() => new TemporarySessionPing());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<TemporarySessionPing> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[9]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public TemporarySessionPing() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public TemporarySessionPing(TemporarySessionPing other) : this() {
        intervalMs_ = other.intervalMs_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public TemporarySessionPing Clone() {
        return new TemporarySessionPing(this);
      }

      /// <summary>Field number for the "interval_ms" field.</summary>
      public const int IntervalMsFieldNumber = 1;
      private uint intervalMs_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint IntervalMs {
        get { return intervalMs_; }
        set {
          intervalMs_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as TemporarySessionPing);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(TemporarySessionPing other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (IntervalMs != other.IntervalMs) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (IntervalMs != 0) hash ^= IntervalMs.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (IntervalMs != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IntervalMs);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (IntervalMs != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(IntervalMs);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (IntervalMs != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IntervalMs);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(TemporarySessionPing other) {
        if (other == null) {
          return;
        }
        if (other.IntervalMs != 0) {
          IntervalMs = other.IntervalMs;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              IntervalMs = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              IntervalMs = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class ResetAlerts : pb::IMessage<ResetAlerts>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<ResetAlerts> _parser = new pb::MessageParser<ResetAlerts>(() => new ResetAlerts());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<ResetAlerts> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Request.Descriptor.NestedTypes[10]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ResetAlerts() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ResetAlerts(ResetAlerts other) : this() {
        channel_ = other.channel_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public ResetAlerts Clone() {
        return new ResetAlerts(this);
      }

      /// <summary>Field number for the "channel" field.</summary>
      public const int ChannelFieldNumber = 1;
      private uint channel_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint Channel {
        get { return channel_; }
        set {
          channel_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as ResetAlerts);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(ResetAlerts other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Channel != other.Channel) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (Channel != 0) hash ^= Channel.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (Channel != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Channel);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (Channel != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(Channel);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (Channel != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Channel);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(ResetAlerts other) {
        if (other == null) {
          return;
        }
        if (other.Channel != 0) {
          Channel = other.Channel;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Channel = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              Channel = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

  }
  #endregion

}

[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed partial class Response : pb::IMessage<Response>
#if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    , pb::IBufferMessage
#endif
{
  private static readonly pb::MessageParser<Response> _parser = new pb::MessageParser<Response>(() => new Response());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<Response> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BelrofenReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Response() {
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Response(Response other) : this() {
    messageId_ = other.messageId_;
    error_ = other.error_;
    switch (other.CmdCase) {
      case CmdOneofCase.GetParameter:
        GetParameter = other.GetParameter.Clone();
        break;
      case CmdOneofCase.GetLivevalue:
        GetLivevalue = other.GetLivevalue.Clone();
        break;
      case CmdOneofCase.RemoteIoReadInput:
        RemoteIoReadInput = other.RemoteIoReadInput.Clone();
        break;
      case CmdOneofCase.RemoteIoReadOutput:
        RemoteIoReadOutput = other.RemoteIoReadOutput.Clone();
        break;
      case CmdOneofCase.LiveValueUpdate:
        LiveValueUpdate = other.LiveValueUpdate.Clone();
        break;
      case CmdOneofCase.RecordingUpdate:
        RecordingUpdate = other.RecordingUpdate.Clone();
        break;
      case CmdOneofCase.SessionInfo:
        SessionInfo = other.SessionInfo.Clone();
        break;
      case CmdOneofCase.SessionUpdate:
        SessionUpdate = other.SessionUpdate.Clone();
        break;
      case CmdOneofCase.RemoteIoGetOutputState:
        RemoteIoGetOutputState = other.RemoteIoGetOutputState.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public Response Clone() {
    return new Response(this);
  }

  /// <summary>Field number for the "message_id" field.</summary>
  public const int MessageIdFieldNumber = 1;
  private uint messageId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint MessageId {
    get { return messageId_; }
    set {
      messageId_ = value;
    }
  }

  /// <summary>Field number for the "error" field.</summary>
  public const int ErrorFieldNumber = 2;
  private int error_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int Error {
    get { return error_; }
    set {
      error_ = value;
    }
  }

  /// <summary>Field number for the "get_parameter" field.</summary>
  public const int GetParameterFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ParValue GetParameter {
    get { return cmdCase_ == CmdOneofCase.GetParameter ? (global::ParValue) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.GetParameter;
    }
  }

  /// <summary>Field number for the "get_livevalue" field.</summary>
  public const int GetLivevalueFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LVValue GetLivevalue {
    get { return cmdCase_ == CmdOneofCase.GetLivevalue ? (global::LVValue) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.GetLivevalue;
    }
  }

  /// <summary>Field number for the "remote_io_read_input" field.</summary>
  public const int RemoteIoReadInputFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LVValue RemoteIoReadInput {
    get { return cmdCase_ == CmdOneofCase.RemoteIoReadInput ? (global::LVValue) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoReadInput;
    }
  }

  /// <summary>Field number for the "remote_io_read_output" field.</summary>
  public const int RemoteIoReadOutputFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LVValue RemoteIoReadOutput {
    get { return cmdCase_ == CmdOneofCase.RemoteIoReadOutput ? (global::LVValue) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoReadOutput;
    }
  }

  /// <summary>Field number for the "live_value_update" field.</summary>
  public const int LiveValueUpdateFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LiveValue LiveValueUpdate {
    get { return cmdCase_ == CmdOneofCase.LiveValueUpdate ? (global::LiveValue) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.LiveValueUpdate;
    }
  }

  /// <summary>Field number for the "recording_update" field.</summary>
  public const int RecordingUpdateFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Response.Types.RecordingUpdate RecordingUpdate {
    get { return cmdCase_ == CmdOneofCase.RecordingUpdate ? (global::Response.Types.RecordingUpdate) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RecordingUpdate;
    }
  }

  /// <summary>Field number for the "session_info" field.</summary>
  public const int SessionInfoFieldNumber = 9;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Response.Types.SessionInfo SessionInfo {
    get { return cmdCase_ == CmdOneofCase.SessionInfo ? (global::Response.Types.SessionInfo) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SessionInfo;
    }
  }

  /// <summary>Field number for the "session_update" field.</summary>
  public const int SessionUpdateFieldNumber = 10;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::Response.Types.SessionUpdate SessionUpdate {
    get { return cmdCase_ == CmdOneofCase.SessionUpdate ? (global::Response.Types.SessionUpdate) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.SessionUpdate;
    }
  }

  /// <summary>Field number for the "remote_io_get_output_state" field.</summary>
  public const int RemoteIoGetOutputStateFieldNumber = 11;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::LVValue RemoteIoGetOutputState {
    get { return cmdCase_ == CmdOneofCase.RemoteIoGetOutputState ? (global::LVValue) cmd_ : null; }
    set {
      cmd_ = value;
      cmdCase_ = value == null ? CmdOneofCase.None : CmdOneofCase.RemoteIoGetOutputState;
    }
  }

  private object cmd_;
  /// <summary>Enum of possible cases for the "cmd" oneof.</summary>
  public enum CmdOneofCase {
    None = 0,
    GetParameter = 3,
    GetLivevalue = 4,
    RemoteIoReadInput = 5,
    RemoteIoReadOutput = 6,
    LiveValueUpdate = 7,
    RecordingUpdate = 8,
    SessionInfo = 9,
    SessionUpdate = 10,
    RemoteIoGetOutputState = 11,
  }
  private CmdOneofCase cmdCase_ = CmdOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public CmdOneofCase CmdCase {
    get { return cmdCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void ClearCmd() {
    cmdCase_ = CmdOneofCase.None;
    cmd_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as Response);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(Response other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MessageId != other.MessageId) return false;
    if (Error != other.Error) return false;
    if (!object.Equals(GetParameter, other.GetParameter)) return false;
    if (!object.Equals(GetLivevalue, other.GetLivevalue)) return false;
    if (!object.Equals(RemoteIoReadInput, other.RemoteIoReadInput)) return false;
    if (!object.Equals(RemoteIoReadOutput, other.RemoteIoReadOutput)) return false;
    if (!object.Equals(LiveValueUpdate, other.LiveValueUpdate)) return false;
    if (!object.Equals(RecordingUpdate, other.RecordingUpdate)) return false;
    if (!object.Equals(SessionInfo, other.SessionInfo)) return false;
    if (!object.Equals(SessionUpdate, other.SessionUpdate)) return false;
    if (!object.Equals(RemoteIoGetOutputState, other.RemoteIoGetOutputState)) return false;
    if (CmdCase != other.CmdCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (MessageId != 0) hash ^= MessageId.GetHashCode();
    if (Error != 0) hash ^= Error.GetHashCode();
    if (cmdCase_ == CmdOneofCase.GetParameter) hash ^= GetParameter.GetHashCode();
    if (cmdCase_ == CmdOneofCase.GetLivevalue) hash ^= GetLivevalue.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) hash ^= RemoteIoReadInput.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) hash ^= RemoteIoReadOutput.GetHashCode();
    if (cmdCase_ == CmdOneofCase.LiveValueUpdate) hash ^= LiveValueUpdate.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RecordingUpdate) hash ^= RecordingUpdate.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SessionInfo) hash ^= SessionInfo.GetHashCode();
    if (cmdCase_ == CmdOneofCase.SessionUpdate) hash ^= SessionUpdate.GetHashCode();
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) hash ^= RemoteIoGetOutputState.GetHashCode();
    hash ^= (int) cmdCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    output.WriteRawMessage(this);
  #else
    if (MessageId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MessageId);
    }
    if (Error != 0) {
      output.WriteRawTag(16);
      output.WriteSInt32(Error);
    }
    if (cmdCase_ == CmdOneofCase.GetParameter) {
      output.WriteRawTag(26);
      output.WriteMessage(GetParameter);
    }
    if (cmdCase_ == CmdOneofCase.GetLivevalue) {
      output.WriteRawTag(34);
      output.WriteMessage(GetLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
      output.WriteRawTag(42);
      output.WriteMessage(RemoteIoReadInput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
      output.WriteRawTag(50);
      output.WriteMessage(RemoteIoReadOutput);
    }
    if (cmdCase_ == CmdOneofCase.LiveValueUpdate) {
      output.WriteRawTag(58);
      output.WriteMessage(LiveValueUpdate);
    }
    if (cmdCase_ == CmdOneofCase.RecordingUpdate) {
      output.WriteRawTag(66);
      output.WriteMessage(RecordingUpdate);
    }
    if (cmdCase_ == CmdOneofCase.SessionInfo) {
      output.WriteRawTag(74);
      output.WriteMessage(SessionInfo);
    }
    if (cmdCase_ == CmdOneofCase.SessionUpdate) {
      output.WriteRawTag(82);
      output.WriteMessage(SessionUpdate);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
      output.WriteRawTag(90);
      output.WriteMessage(RemoteIoGetOutputState);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (MessageId != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(MessageId);
    }
    if (Error != 0) {
      output.WriteRawTag(16);
      output.WriteSInt32(Error);
    }
    if (cmdCase_ == CmdOneofCase.GetParameter) {
      output.WriteRawTag(26);
      output.WriteMessage(GetParameter);
    }
    if (cmdCase_ == CmdOneofCase.GetLivevalue) {
      output.WriteRawTag(34);
      output.WriteMessage(GetLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
      output.WriteRawTag(42);
      output.WriteMessage(RemoteIoReadInput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
      output.WriteRawTag(50);
      output.WriteMessage(RemoteIoReadOutput);
    }
    if (cmdCase_ == CmdOneofCase.LiveValueUpdate) {
      output.WriteRawTag(58);
      output.WriteMessage(LiveValueUpdate);
    }
    if (cmdCase_ == CmdOneofCase.RecordingUpdate) {
      output.WriteRawTag(66);
      output.WriteMessage(RecordingUpdate);
    }
    if (cmdCase_ == CmdOneofCase.SessionInfo) {
      output.WriteRawTag(74);
      output.WriteMessage(SessionInfo);
    }
    if (cmdCase_ == CmdOneofCase.SessionUpdate) {
      output.WriteRawTag(82);
      output.WriteMessage(SessionUpdate);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
      output.WriteRawTag(90);
      output.WriteMessage(RemoteIoGetOutputState);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }
  #endif

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (MessageId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageId);
    }
    if (Error != 0) {
      size += 1 + pb::CodedOutputStream.ComputeSInt32Size(Error);
    }
    if (cmdCase_ == CmdOneofCase.GetParameter) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetParameter);
    }
    if (cmdCase_ == CmdOneofCase.GetLivevalue) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GetLivevalue);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoReadInput);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoReadOutput);
    }
    if (cmdCase_ == CmdOneofCase.LiveValueUpdate) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LiveValueUpdate);
    }
    if (cmdCase_ == CmdOneofCase.RecordingUpdate) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RecordingUpdate);
    }
    if (cmdCase_ == CmdOneofCase.SessionInfo) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionInfo);
    }
    if (cmdCase_ == CmdOneofCase.SessionUpdate) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SessionUpdate);
    }
    if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoteIoGetOutputState);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(Response other) {
    if (other == null) {
      return;
    }
    if (other.MessageId != 0) {
      MessageId = other.MessageId;
    }
    if (other.Error != 0) {
      Error = other.Error;
    }
    switch (other.CmdCase) {
      case CmdOneofCase.GetParameter:
        if (GetParameter == null) {
          GetParameter = new global::ParValue();
        }
        GetParameter.MergeFrom(other.GetParameter);
        break;
      case CmdOneofCase.GetLivevalue:
        if (GetLivevalue == null) {
          GetLivevalue = new global::LVValue();
        }
        GetLivevalue.MergeFrom(other.GetLivevalue);
        break;
      case CmdOneofCase.RemoteIoReadInput:
        if (RemoteIoReadInput == null) {
          RemoteIoReadInput = new global::LVValue();
        }
        RemoteIoReadInput.MergeFrom(other.RemoteIoReadInput);
        break;
      case CmdOneofCase.RemoteIoReadOutput:
        if (RemoteIoReadOutput == null) {
          RemoteIoReadOutput = new global::LVValue();
        }
        RemoteIoReadOutput.MergeFrom(other.RemoteIoReadOutput);
        break;
      case CmdOneofCase.LiveValueUpdate:
        if (LiveValueUpdate == null) {
          LiveValueUpdate = new global::LiveValue();
        }
        LiveValueUpdate.MergeFrom(other.LiveValueUpdate);
        break;
      case CmdOneofCase.RecordingUpdate:
        if (RecordingUpdate == null) {
          RecordingUpdate = new global::Response.Types.RecordingUpdate();
        }
        RecordingUpdate.MergeFrom(other.RecordingUpdate);
        break;
      case CmdOneofCase.SessionInfo:
        if (SessionInfo == null) {
          SessionInfo = new global::Response.Types.SessionInfo();
        }
        SessionInfo.MergeFrom(other.SessionInfo);
        break;
      case CmdOneofCase.SessionUpdate:
        if (SessionUpdate == null) {
          SessionUpdate = new global::Response.Types.SessionUpdate();
        }
        SessionUpdate.MergeFrom(other.SessionUpdate);
        break;
      case CmdOneofCase.RemoteIoGetOutputState:
        if (RemoteIoGetOutputState == null) {
          RemoteIoGetOutputState = new global::LVValue();
        }
        RemoteIoGetOutputState.MergeFrom(other.RemoteIoGetOutputState);
        break;
    }

    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    input.ReadRawMessage(this);
  #else
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          MessageId = input.ReadUInt32();
          break;
        }
        case 16: {
          Error = input.ReadSInt32();
          break;
        }
        case 26: {
          global::ParValue subBuilder = new global::ParValue();
          if (cmdCase_ == CmdOneofCase.GetParameter) {
            subBuilder.MergeFrom(GetParameter);
          }
          input.ReadMessage(subBuilder);
          GetParameter = subBuilder;
          break;
        }
        case 34: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.GetLivevalue) {
            subBuilder.MergeFrom(GetLivevalue);
          }
          input.ReadMessage(subBuilder);
          GetLivevalue = subBuilder;
          break;
        }
        case 42: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
            subBuilder.MergeFrom(RemoteIoReadInput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadInput = subBuilder;
          break;
        }
        case 50: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
            subBuilder.MergeFrom(RemoteIoReadOutput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadOutput = subBuilder;
          break;
        }
        case 58: {
          global::LiveValue subBuilder = new global::LiveValue();
          if (cmdCase_ == CmdOneofCase.LiveValueUpdate) {
            subBuilder.MergeFrom(LiveValueUpdate);
          }
          input.ReadMessage(subBuilder);
          LiveValueUpdate = subBuilder;
          break;
        }
        case 66: {
          global::Response.Types.RecordingUpdate subBuilder = new global::Response.Types.RecordingUpdate();
          if (cmdCase_ == CmdOneofCase.RecordingUpdate) {
            subBuilder.MergeFrom(RecordingUpdate);
          }
          input.ReadMessage(subBuilder);
          RecordingUpdate = subBuilder;
          break;
        }
        case 74: {
          global::Response.Types.SessionInfo subBuilder = new global::Response.Types.SessionInfo();
          if (cmdCase_ == CmdOneofCase.SessionInfo) {
            subBuilder.MergeFrom(SessionInfo);
          }
          input.ReadMessage(subBuilder);
          SessionInfo = subBuilder;
          break;
        }
        case 82: {
          global::Response.Types.SessionUpdate subBuilder = new global::Response.Types.SessionUpdate();
          if (cmdCase_ == CmdOneofCase.SessionUpdate) {
            subBuilder.MergeFrom(SessionUpdate);
          }
          input.ReadMessage(subBuilder);
          SessionUpdate = subBuilder;
          break;
        }
        case 90: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
            subBuilder.MergeFrom(RemoteIoGetOutputState);
          }
          input.ReadMessage(subBuilder);
          RemoteIoGetOutputState = subBuilder;
          break;
        }
      }
    }
  #endif
  }

  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    if ((tag & 7) == 4) {
      // Abort on any end group tag.
      return;
    }
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          MessageId = input.ReadUInt32();
          break;
        }
        case 16: {
          Error = input.ReadSInt32();
          break;
        }
        case 26: {
          global::ParValue subBuilder = new global::ParValue();
          if (cmdCase_ == CmdOneofCase.GetParameter) {
            subBuilder.MergeFrom(GetParameter);
          }
          input.ReadMessage(subBuilder);
          GetParameter = subBuilder;
          break;
        }
        case 34: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.GetLivevalue) {
            subBuilder.MergeFrom(GetLivevalue);
          }
          input.ReadMessage(subBuilder);
          GetLivevalue = subBuilder;
          break;
        }
        case 42: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadInput) {
            subBuilder.MergeFrom(RemoteIoReadInput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadInput = subBuilder;
          break;
        }
        case 50: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.RemoteIoReadOutput) {
            subBuilder.MergeFrom(RemoteIoReadOutput);
          }
          input.ReadMessage(subBuilder);
          RemoteIoReadOutput = subBuilder;
          break;
        }
        case 58: {
          global::LiveValue subBuilder = new global::LiveValue();
          if (cmdCase_ == CmdOneofCase.LiveValueUpdate) {
            subBuilder.MergeFrom(LiveValueUpdate);
          }
          input.ReadMessage(subBuilder);
          LiveValueUpdate = subBuilder;
          break;
        }
        case 66: {
          global::Response.Types.RecordingUpdate subBuilder = new global::Response.Types.RecordingUpdate();
          if (cmdCase_ == CmdOneofCase.RecordingUpdate) {
            subBuilder.MergeFrom(RecordingUpdate);
          }
          input.ReadMessage(subBuilder);
          RecordingUpdate = subBuilder;
          break;
        }
        case 74: {
          global::Response.Types.SessionInfo subBuilder = new global::Response.Types.SessionInfo();
          if (cmdCase_ == CmdOneofCase.SessionInfo) {
            subBuilder.MergeFrom(SessionInfo);
          }
          input.ReadMessage(subBuilder);
          SessionInfo = subBuilder;
          break;
        }
        case 82: {
          global::Response.Types.SessionUpdate subBuilder = new global::Response.Types.SessionUpdate();
          if (cmdCase_ == CmdOneofCase.SessionUpdate) {
            subBuilder.MergeFrom(SessionUpdate);
          }
          input.ReadMessage(subBuilder);
          SessionUpdate = subBuilder;
          break;
        }
        case 90: {
          global::LVValue subBuilder = new global::LVValue();
          if (cmdCase_ == CmdOneofCase.RemoteIoGetOutputState) {
            subBuilder.MergeFrom(RemoteIoGetOutputState);
          }
          input.ReadMessage(subBuilder);
          RemoteIoGetOutputState = subBuilder;
          break;
        }
      }
    }
  }
  #endif

  #region Nested types
  /// <summary>Container for nested types declared in the Response message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static partial class Types {
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class RecordingUpdate : pb::IMessage<RecordingUpdate>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<RecordingUpdate> _parser = new pb::MessageParser<RecordingUpdate>(() => new RecordingUpdate());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<RecordingUpdate> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Response.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RecordingUpdate() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RecordingUpdate(RecordingUpdate other) : this() {
        values_ = other.values_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public RecordingUpdate Clone() {
        return new RecordingUpdate(this);
      }

      /// <summary>Field number for the "values" field.</summary>
      public const int ValuesFieldNumber = 1;
      private static readonly pb::FieldCodec<int> _repeated_values_codec
          = pb::FieldCodec.ForSInt32(10);
      private readonly pbc::RepeatedField<int> values_ = new pbc::RepeatedField<int>();
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public pbc::RepeatedField<int> Values {
        get { return values_; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as RecordingUpdate);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(RecordingUpdate other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if(!values_.Equals(other.values_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        hash ^= values_.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        values_.WriteTo(output, _repeated_values_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        values_.WriteTo(ref output, _repeated_values_codec);
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        size += values_.CalculateSize(_repeated_values_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(RecordingUpdate other) {
        if (other == null) {
          return;
        }
        values_.Add(other.values_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 10:
            case 8: {
              values_.AddEntriesFrom(input, _repeated_values_codec);
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10:
            case 8: {
              values_.AddEntriesFrom(ref input, _repeated_values_codec);
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class SessionInfo : pb::IMessage<SessionInfo>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<SessionInfo> _parser = new pb::MessageParser<SessionInfo>(() => new SessionInfo());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<SessionInfo> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Response.Descriptor.NestedTypes[1]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public SessionInfo() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public SessionInfo(SessionInfo other) : this() {
        belrofenVersion_ = other.belrofenVersion_;
        state_ = other.state_;
        token_ = other.token_;
        pingTimeMs_ = other.pingTimeMs_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public SessionInfo Clone() {
        return new SessionInfo(this);
      }

      /// <summary>Field number for the "belrofen_version" field.</summary>
      public const int BelrofenVersionFieldNumber = 1;
      private uint belrofenVersion_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint BelrofenVersion {
        get { return belrofenVersion_; }
        set {
          belrofenVersion_ = value;
        }
      }

      /// <summary>Field number for the "state" field.</summary>
      public const int StateFieldNumber = 2;
      private global::SessionState state_ = global::SessionState.Undefined;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SessionState State {
        get { return state_; }
        set {
          state_ = value;
        }
      }

      /// <summary>Field number for the "token" field.</summary>
      public const int TokenFieldNumber = 3;
      private pb::ByteString token_ = pb::ByteString.Empty;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public pb::ByteString Token {
        get { return token_; }
        set {
          token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "ping_time_ms" field.</summary>
      public const int PingTimeMsFieldNumber = 4;
      private uint pingTimeMs_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public uint PingTimeMs {
        get { return pingTimeMs_; }
        set {
          pingTimeMs_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as SessionInfo);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(SessionInfo other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (BelrofenVersion != other.BelrofenVersion) return false;
        if (State != other.State) return false;
        if (Token != other.Token) return false;
        if (PingTimeMs != other.PingTimeMs) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (BelrofenVersion != 0) hash ^= BelrofenVersion.GetHashCode();
        if (State != global::SessionState.Undefined) hash ^= State.GetHashCode();
        if (Token.Length != 0) hash ^= Token.GetHashCode();
        if (PingTimeMs != 0) hash ^= PingTimeMs.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (BelrofenVersion != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(BelrofenVersion);
        }
        if (State != global::SessionState.Undefined) {
          output.WriteRawTag(16);
          output.WriteEnum((int) State);
        }
        if (Token.Length != 0) {
          output.WriteRawTag(26);
          output.WriteBytes(Token);
        }
        if (PingTimeMs != 0) {
          output.WriteRawTag(32);
          output.WriteUInt32(PingTimeMs);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (BelrofenVersion != 0) {
          output.WriteRawTag(8);
          output.WriteUInt32(BelrofenVersion);
        }
        if (State != global::SessionState.Undefined) {
          output.WriteRawTag(16);
          output.WriteEnum((int) State);
        }
        if (Token.Length != 0) {
          output.WriteRawTag(26);
          output.WriteBytes(Token);
        }
        if (PingTimeMs != 0) {
          output.WriteRawTag(32);
          output.WriteUInt32(PingTimeMs);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (BelrofenVersion != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BelrofenVersion);
        }
        if (State != global::SessionState.Undefined) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
        }
        if (Token.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(Token);
        }
        if (PingTimeMs != 0) {
          size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PingTimeMs);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(SessionInfo other) {
        if (other == null) {
          return;
        }
        if (other.BelrofenVersion != 0) {
          BelrofenVersion = other.BelrofenVersion;
        }
        if (other.State != global::SessionState.Undefined) {
          State = other.State;
        }
        if (other.Token.Length != 0) {
          Token = other.Token;
        }
        if (other.PingTimeMs != 0) {
          PingTimeMs = other.PingTimeMs;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              BelrofenVersion = input.ReadUInt32();
              break;
            }
            case 16: {
              State = (global::SessionState) input.ReadEnum();
              break;
            }
            case 26: {
              Token = input.ReadBytes();
              break;
            }
            case 32: {
              PingTimeMs = input.ReadUInt32();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              BelrofenVersion = input.ReadUInt32();
              break;
            }
            case 16: {
              State = (global::SessionState) input.ReadEnum();
              break;
            }
            case 26: {
              Token = input.ReadBytes();
              break;
            }
            case 32: {
              PingTimeMs = input.ReadUInt32();
              break;
            }
          }
        }
      }
      #endif

    }

    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed partial class SessionUpdate : pb::IMessage<SessionUpdate>
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        , pb::IBufferMessage
    #endif
    {
      private static readonly pb::MessageParser<SessionUpdate> _parser = new pb::MessageParser<SessionUpdate>(() => new SessionUpdate());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pb::MessageParser<SessionUpdate> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::Response.Descriptor.NestedTypes[2]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public SessionUpdate() {
        OnConstruction();
      }

      partial void OnConstruction();

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public SessionUpdate(SessionUpdate other) : this() {
        state_ = other.state_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public SessionUpdate Clone() {
        return new SessionUpdate(this);
      }

      /// <summary>Field number for the "state" field.</summary>
      public const int StateFieldNumber = 1;
      private global::SessionState state_ = global::SessionState.Undefined;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public global::SessionState State {
        get { return state_; }
        set {
          state_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override bool Equals(object other) {
        return Equals(other as SessionUpdate);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public bool Equals(SessionUpdate other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (State != other.State) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override int GetHashCode() {
        int hash = 1;
        if (State != global::SessionState.Undefined) hash ^= State.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void WriteTo(pb::CodedOutputStream output) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        output.WriteRawMessage(this);
      #else
        if (State != global::SessionState.Undefined) {
          output.WriteRawTag(8);
          output.WriteEnum((int) State);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        if (State != global::SessionState.Undefined) {
          output.WriteRawTag(8);
          output.WriteEnum((int) State);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }
      #endif

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public int CalculateSize() {
        int size = 0;
        if (State != global::SessionState.Undefined) {
          size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(SessionUpdate other) {
        if (other == null) {
          return;
        }
        if (other.State != global::SessionState.Undefined) {
          State = other.State;
        }
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      public void MergeFrom(pb::CodedInputStream input) {
      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
        input.ReadRawMessage(this);
      #else
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              State = (global::SessionState) input.ReadEnum();
              break;
            }
          }
        }
      #endif
      }

      #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 8: {
              State = (global::SessionState) input.ReadEnum();
              break;
            }
          }
        }
      }
      #endif

    }

  }
  #endregion

}

#endregion
#endregion Designer generated code
