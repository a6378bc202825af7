/*
 * Checks the Request extension methods that every device job uses. Prepared sets the payload case,
 * address, index, value and message id for a request type. ToBytes frames the serialized request
 * behind a single length byte. BelrofenErrors.ToString is checked for a known code and an unknown
 * one.
 */
using BRIVEVIK_Protobuf;
using Google.Protobuf;

namespace BRIVEVIK.Tests.Protobuf;

/// <summary>
/// The request building and framing that every device job sends through.
/// </summary>
public class ExtensionsTests
{
    /// <summary>
    /// Each row pairs a RequestTypes value with the oneof case Prepared must set. The names do not
    /// always match: SaveInfoParameter sets SaveInfoParameters, and InitRecording sets
    /// InitRecordingLv.
    /// </summary>
    [Theory]
    [InlineData(RequestTypes.SessionHello, Request.CmdOneofCase.SessionHello)]
    [InlineData(RequestTypes.AuthenticateRoot, Request.CmdOneofCase.AuthenticateRoot)]
    [InlineData(RequestTypes.SaveInfoParameter, Request.CmdOneofCase.SaveInfoParameters)]
    [InlineData(RequestTypes.SaveFactoryDefaults, Request.CmdOneofCase.SaveFactoryParameters)]
    [InlineData(RequestTypes.GetParameter, Request.CmdOneofCase.GetParameter)]
    [InlineData(RequestTypes.SetParameter, Request.CmdOneofCase.SetParameter)]
    [InlineData(RequestTypes.SubscribeLiveValue, Request.CmdOneofCase.SubscribeLivevalue)]
    [InlineData(RequestTypes.UnsubscribeLiveValue, Request.CmdOneofCase.UnsubscribeLivevalue)]
    [InlineData(RequestTypes.InitRecording, Request.CmdOneofCase.InitRecordingLv)]
    [InlineData(RequestTypes.StartRecording, Request.CmdOneofCase.StartRecording)]
    [InlineData(RequestTypes.StopRecording, Request.CmdOneofCase.StopRecording)]
    [InlineData(RequestTypes.StartBootloader, Request.CmdOneofCase.StartBootloader)]
    [InlineData(RequestTypes.StartParameterFileTransfer, Request.CmdOneofCase.StartParameterFileTransfer)]
    [InlineData(RequestTypes.EndParameterFileTransfer, Request.CmdOneofCase.EndParameterFileTransfer)]
    [InlineData(RequestTypes.SessionPing, Request.CmdOneofCase.SessionPing)]
    [InlineData(RequestTypes.SessionClose, Request.CmdOneofCase.SessionClose)]
    [InlineData(RequestTypes.TemporarySessionPing, Request.CmdOneofCase.TemporarySessionPing)]
    [InlineData(RequestTypes.ResetAlerts, Request.CmdOneofCase.ResetAlerts)]
    [InlineData(RequestTypes.RestoreFactoryParameters, Request.CmdOneofCase.RestoreFactoryParameters)]
    [InlineData(RequestTypes.RemoteIoStart, Request.CmdOneofCase.RemoteIoStart)]
    [InlineData(RequestTypes.RemoteIoStop, Request.CmdOneofCase.RemoteIoStop)]
    [InlineData(RequestTypes.RemoteIoReadInput, Request.CmdOneofCase.RemoteIoReadInput)]
    [InlineData(RequestTypes.RemoteIoWriteOutput, Request.CmdOneofCase.RemoteIoWriteOutput)]
    [InlineData(RequestTypes.RemoteIoReadOutput, Request.CmdOneofCase.RemoteIoReadOutput)]
    [InlineData(RequestTypes.RemoteIoGetOutputState, Request.CmdOneofCase.RemoteIoGetOutputState)]
    [InlineData(RequestTypes.RemoteIoSetOutputState, Request.CmdOneofCase.RemoteIoSetOutputState)]
    [InlineData(RequestTypes.GetFactoryParameter, Request.CmdOneofCase.GetFactoryParameter)]
    public void Prepared_PutsEachTypeIntoItsPayloadCase(RequestTypes type, Request.CmdOneofCase expected)
    {
        // The session requests carry a token; Google.Protobuf refuses a null one.
        var request = new Request().Prepared(type, stringValue: ByteString.Empty);

        // CmdCase reports which member of the oneof the request holds after Prepared.
        Assert.Equal(expected, request.CmdCase);
    }

    [Fact]
    public void Prepared_CarriesAddressIndexValueAndAFreshMessageId()
    {
        var value = new ParValue { Uint16Val = 1234 };
        var request = new Request().Prepared(RequestTypes.SetParameter, functionBlockId: 5, parameterId: 7, index: 3,
            channelId: 2, parValue: value);

        // Prepared builds the address from channelId, functionBlockId and parameterId, so channel
        // 2, block 5 and id 7 must land in the matching fields.
        Assert.Equal(new Address { Channel = 2, FunctionBlock = 5, Id = 7 }, request.SetParameter.Address);
        Assert.Equal(3u, request.SetParameter.Index);
        Assert.Equal(value, request.SetParameter.Value);

        // Without a channel the address defaults to channel 1; ResetAlerts reads the channel itself.
        Assert.Equal(1u, new Request().Prepared(RequestTypes.GetParameter, parameterId: 9).GetParameter.Address.Channel);
        Assert.Equal(4u, new Request().Prepared(RequestTypes.ResetAlerts, channelId: 4).ResetAlerts.Channel);

        // Prepared is called twenty times on the same request. At least two distinct ids show the
        // message id is renewed per call, though the test does not require every id to differ.
        var ids = Enumerable.Range(0, 20).Select(_ => request.Prepared(RequestTypes.StopRecording).MessageId).ToHashSet();
        Assert.True(ids.Count > 1);
    }

    [Fact]
    public void ToBytes_FramesTheBodyBehindOneLengthByte()
    {
        var request = new Request().Prepared(RequestTypes.SessionHello, stringValue: ByteString.CopyFromUtf8("token"));

        var bytes = request.ToBytes();

        // The first byte holds the body size. Comparing it with CalculateSize works here because
        // this short request's size fits in one byte.
        Assert.Equal(request.CalculateSize(), bytes[0]);
        Assert.Equal(request.ToByteArray(), bytes[1..]);
        // Reading bytes[0] bytes from offset 1 must rebuild an equal request, which shows the
        // frame carries the whole body.
        Assert.Equal(request, Request.Parser.ParseFrom(bytes, 1, bytes[0]));
    }

    [Fact]
    public void BelrofenErrors_ToString_NamesKnownCodesAndPassesUnknownThrough()
    {
        Assert.Equal("did not find requested par/lv/fb/ch", BelrofenErrors.ToString(BelrofenErrors.NotFound));
        // A code with no known name comes back as its number in text.
        Assert.Equal("-99", BelrofenErrors.ToString(-99));
    }
}
