using System;
using Google.Protobuf;

namespace BRIVEVIK_Protobuf;

/// <summary>
/// Helpers that fill a request with one payload, stamp a message id and frame it for sending.
/// </summary>
public static class Extensions
{
    /// <summary>
    /// Builds a 32-bit id from a random 30-bit number shifted left by two, with a random value 0 to
    /// 3 in the low two bits. For example, 5 and 2 give (5 &lt;&lt; 2) | 2 = 22.
    /// </summary>
    public static uint NewMessageId()
    {
        // A new Random is created on every call, and ids are not checked for uniqueness, so two
        // requests can share an id.
        var random = new Random();
        var messageId = (uint)random.Next(1 << 30);
        var ojetSource = (uint)random.Next(4);

        return (messageId << 2) | ojetSource;
    }

    /// <summary>
    /// Frames a request as a one-byte length followed by the encoded message. For a 10-byte message
    /// this gives 11 bytes starting with 0x0A.
    /// </summary>
    public static byte[] ToBytes(this Request request)
    {
        var size = request.CalculateSize();
        var bytes = new byte[size + 1];
        // The cast keeps only the low eight bits, so the prefix is only correct while the encoded
        // size is at most 255 bytes.
        bytes[0] = (byte)size;
        Buffer.BlockCopy(request.ToByteArray(), 0, bytes, 1, size);

        return bytes;
    }


    /// <summary>
    /// Sets the payload for requestType, using only the arguments that request kind reads, then
    /// gives it a new message id. Unset numbers default to zero. A type with no case leaves the
    /// payload as it was.
    /// </summary>
    public static Request Prepared(this Request request, RequestTypes requestType, uint? functionBlockId = null,
        uint? parameterId = null, uint index = 0, uint? channelId = null, ParValue? parValue = null, uint? trackId = null,
        uint? timeMs = null, Address? address = null, ByteString? stringValue = null, uint? ioNumber = null,
        uint? signalType = null, int? value = null, int? state = null)
    {
        // An explicit address wins over the separate ids. Otherwise channel defaults to 1 and
        // function block and parameter id default to 0.
        address ??= new() { Channel = channelId ?? 1, FunctionBlock = functionBlockId ?? 0, Id = parameterId ?? 0 };

        switch (requestType)
        {
            case RequestTypes.SessionHello:
                request.SessionHello = new() { Token = stringValue };
                break;
            case RequestTypes.AuthenticateRoot:
                request.AuthenticateRoot = new() { Token = stringValue };
                break;
            case RequestTypes.SaveInfoParameter:
                request.SaveInfoParameters = new();
                break;
            case RequestTypes.SaveFactoryDefaults:
                request.SaveFactoryParameters = new();
                break;
            case RequestTypes.GetParameter:
                request.GetParameter = new() { Address = address, Index = index };
                break;
            case RequestTypes.SetParameter:
                request.SetParameter = new() { Address = address, Index = index, Value = parValue };
                break;
            case RequestTypes.SubscribeLiveValue:
                request.SubscribeLivevalue = new() { Address = address };
                break;
            case RequestTypes.UnsubscribeLiveValue:
                request.UnsubscribeLivevalue = new() { Address = address };
                break;
            case RequestTypes.InitRecording:
                request.InitRecordingLv = new() { Address = address, TrackId = trackId ?? default };
                break;
            case RequestTypes.StartRecording:
                request.StartRecording = new() { SamplingTime = timeMs ?? default };
                break;
            case RequestTypes.StopRecording:
                request.StopRecording = new();
                break;
            case RequestTypes.StartBootloader:
                request.StartBootloader = new();
                break;
            case RequestTypes.StartParameterFileTransfer:
                request.StartParameterFileTransfer = new();
                break;
            case RequestTypes.EndParameterFileTransfer:
                request.EndParameterFileTransfer = new();
                break;
            case RequestTypes.SessionPing:
                request.SessionPing = new() { Token = stringValue };
                break;
            case RequestTypes.SessionClose:
                request.SessionClose = new();
                break;
            case RequestTypes.TemporarySessionPing:
                request.TemporarySessionPing = new() { IntervalMs = timeMs ?? default };
                break;
            case RequestTypes.ResetAlerts:
                // ResetAlerts uses channelId directly, so its default here is 0, not the 1 used
                // when building an address.
                request.ResetAlerts = new() { Channel = channelId ?? default };
                break;

            case RequestTypes.RestoreFactoryParameters:
                request.RestoreFactoryParameters = new();
                break;
            case RequestTypes.RemoteIoStart:
                request.RemoteIoStart = new();
                break;
            case RequestTypes.RemoteIoStop:
                request.RemoteIoStop = new();
                break;
            case RequestTypes.RemoteIoReadInput:
                request.RemoteIoReadInput = new()
                    { IoNumber = ioNumber ?? default, SignalType = signalType ?? default };
                break;
            case RequestTypes.RemoteIoWriteOutput:
                request.RemoteIoWriteOutput = new() { IoNumber = ioNumber ?? default, SignalType = signalType ?? default, Value = value ?? default };
                break;
            case RequestTypes.RemoteIoReadOutput:
                request.RemoteIoReadOutput = new() { IoNumber = ioNumber ?? default };
                break;
            case RequestTypes.RemoteIoGetOutputState:
                request.RemoteIoGetOutputState = new() { IoNumber = ioNumber ?? default, State = state ?? default };
                break;
            case RequestTypes.RemoteIoSetOutputState:
                request.RemoteIoSetOutputState = new() { IoNumber = ioNumber ?? default, State = state ?? default };
                break;
            case RequestTypes.GetFactoryParameter:
                request.GetFactoryParameter = new() { Address = address, Index = index };
                break;
        }

        // The id is assigned after the payload, so calling this again on the same request gives it
        // a new id.
        request.MessageId = NewMessageId();

        return request;
    }
}
