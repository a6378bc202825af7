/*
 * Checks how byte queues filled by a transport are turned into replies: protobuf responses behind
 * a one-byte length, and SMP frames in the console format, which the Collector gathers byte by
 * byte. Each test fills a ConcurrentQueue and checks both the parsed result and what is left in
 * the queue, because unread bytes have to stay there for the next call.
 */
using System.Collections.Concurrent;
using BRIVEVIK_Protobuf;
using Google.Protobuf;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Smp;
using Frame = GARRIRIA.Models.Smp.Frame;

namespace BRIVEVIK.Tests.Models;

/// <summary>
/// How the broker cuts replies out of the bytes a transport received.
/// </summary>
public class BrokerFramingTests
{
    [Fact]
    public void ToResponse_WaitsForTheWholeReplyThenTakesIt()
    {
        var response = new Response { MessageId = 77, Error = BelrofenErrors.Ok, GetParameter = new ParValue { StringVal = "pump" } };
        var body = response.ToByteArray();
        var queue = new ConcurrentQueue<byte>();

        // The queue gets the length byte plus every body byte but the last. With one byte short,
        // ToResponse gives null and must leave all bytes queued, so Count stays 1 + (n - 1) = n.
        queue.Enqueue((byte)body.Length);
        foreach (var b in body[..^1]) queue.Enqueue(b);
        Assert.Null(queue.ToResponse());
        Assert.Equal(body.Length, queue.Count);

        // Adding the last byte completes the reply, which is then parsed and taken out of the
        // queue.
        queue.Enqueue(body[^1]);
        Assert.Equal(response, queue.ToResponse());
        Assert.True(queue.IsEmpty);
    }

    [Fact]
    public void SmpFrame_EncodedForTheConsole_IsCollectedBack()
    {
        // Large enough to span several console packets.
        var payload = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
        var frame = Frame.Create(Protocol.Groups.IMAGE, Protocol.Operations.Write, Protocol.Commands.IMAGE_UPLOAD, 7, payload);
        var queue = new ConcurrentQueue<byte>(frame.Encode(Protocol.Formats.Console));

        var collected = queue.ToFrame();

        Assert.NotNull(collected);
        Assert.Equal(frame.GetBytes(), collected.GetBytes());
        Assert.True(queue.IsEmpty);
    }

    [Fact]
    public void SmpFrame_FollowedByTheStartOfTheNext_LeavesTheNextQueued()
    {
        var next = Frame.Create(Protocol.Groups.OS, Protocol.Operations.WriteRSP, Protocol.Commands.OS_RESET).Encode(Protocol.Formats.Console)[..4];
        // One full frame followed by only the first four bytes of a second one, as if the rest had
        // not arrived yet.
        var queue = new ConcurrentQueue<byte>(Frame.Create(Protocol.Groups.OS, Protocol.Operations.WriteRSP, Protocol.Commands.OS_RESET).Encode(Protocol.Formats.Console).Concat(next));

        Assert.NotNull(queue.ToFrame());
        Assert.Equal(next, queue.ToArray());
    }

    [Fact]
    public void SmpFrame_WithABrokenCrc_IsRefused()
    {
        var bytes = Frame.Create(Protocol.Groups.OS, Protocol.Operations.WriteRSP, Protocol.Commands.OS_RESET).Encode(Protocol.Formats.Console);
        // Strips the two leading bytes and the final byte to get the base64 text. It then decodes
        // it, spoils the last decoded byte and wraps the result again.
        var text = System.Text.Encoding.ASCII.GetString(bytes, 2, bytes.Length - 3);
        var body = Convert.FromBase64String(text);
        body[^1] ^= 0xFF;
        var broken = new byte[] { 0x06, 0x09 }.Concat(System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(body))).Append((byte)0x0a);

        var collector = new Collector(Protocol.Formats.Console);
        foreach (var b in broken) collector.Add(b);

        Assert.NotEqual(Collector.States.BodyCompleted, collector.State);
    }
}
