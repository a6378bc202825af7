// Stand-in for the maker's USB device, its bootloader mode: announced with product id 0001 and
// the same serial, it speaks SMP over the serial console (MCUmgr console framing: base64 lines of
// length, frame and CRC-16/XMODEM). It answers the image state, the device information read,
// the image upload into memory with the SHA-256 check, and the reset, after which it returns in
// application mode with the version in the uploaded image's MCUboot header. A new image starts
// from the seed's parameters.
using System.Buffers.Binary;
using System.Formats.Cbor;
using System.Security.Cryptography;
using System.Text;

namespace Stubs.Device;

public sealed partial class StandInDevice
{
    private const uint McubootMagic = 0x96f3b83d;

    private byte[] _image = [];
    private byte[]? _upload;
    private byte[] _uploadSha = [];
    private byte[]? _pending;

    /// <summary>
    /// Leaves the line once the last answer is out and comes back in the other mode.
    /// </summary>
    private async Task ReplugAsync(bool bootloader)
    {
        await Task.Delay(1000);
        File.Delete(EntryFile);
        lock (_lock)
        {
            _subscribed.Clear();
            _token = Google.Protobuf.ByteString.Empty;
        }
        _line.Dispose();
        await _reader;
        // Long enough for the program to see the device gone.
        await Task.Delay(1000);
        if (!_stop.IsCancellationRequested)
        {
            Attach(bootloader);
        }
    }

    private string VersionText => $"{Version >> 16}.{(Version >> 8) & 0xff}.{Version & 0xff}";

    private async Task ReadFrames()
    {
        var stream = _line.Stream;
        var text = new List<byte>();
        var one = new byte[1];
        byte previous = 0;
        var inPacket = false;
        try
        {
            while (!_stop.IsCancellationRequested)
            {
                await stream.ReadExactlyAsync(one, _stop.Token);
                if (inPacket && one[0] == 0x0a)
                {
                    inPacket = false;
                    if (TryTakeFrame(text) is { } frame)
                    {
                        SendFrame(frame, Answer(frame));
                    }
                }
                else if (inPacket)
                {
                    text.Add(one[0]);
                }
                else if (previous == 0x06 && one[0] == 0x09)
                {
                    text.Clear();
                    inPacket = true;
                }
                else if (previous == 0x04 && one[0] == 0x14)
                {
                    inPacket = true;
                }
                previous = one[0];
            }
        }
        catch (Exception exception) when (exception is OperationCanceledException or IOException or ObjectDisposedException)
        {
            // Unplugged.
        }
    }

    /// <summary>
    /// The frame once the base64 text holds all the length announces; null while it does not, or
    /// when the CRC does not match (the text is then dropped).
    /// </summary>
    private static byte[]? TryTakeFrame(List<byte> text)
    {
        if (text.Count % 4 != 0)
        {
            return null;
        }
        var body = Convert.FromBase64String(Encoding.ASCII.GetString([.. text]));
        if (body.Length < 2 || body.Length < BinaryPrimitives.ReadUInt16BigEndian(body) + 2)
        {
            return null;
        }
        text.Clear();
        var end = BinaryPrimitives.ReadUInt16BigEndian(body) + 2;
        var frame = body[2..(end - 2)];
        return frame.Length >= 8 && Crc16(frame) == BinaryPrimitives.ReadUInt16BigEndian(body.AsSpan(end - 2)) ? frame : null;
    }

    private static ushort Crc16(byte[] data)
    {
        ushort crc = 0;
        foreach (var value in data)
        {
            crc ^= (ushort)(value << 8);
            for (var bit = 0; bit < 8; bit++)
            {
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
        }
        return crc;
    }

    /// <summary>
    /// Answers with operation + 1 and the request's group, sequence and command.
    /// </summary>
    private void SendFrame(byte[] request, byte[] payload)
    {
        var frame = new byte[8 + payload.Length];
        frame[0] = (byte)(request[0] + 1);
        BinaryPrimitives.WriteUInt16BigEndian(frame.AsSpan(2), (ushort)payload.Length);
        request.AsSpan(4, 4).CopyTo(frame.AsSpan(4));
        payload.CopyTo(frame, 8);
        var body = new byte[frame.Length + 4];
        BinaryPrimitives.WriteUInt16BigEndian(body, (ushort)(frame.Length + 2));
        frame.CopyTo(body, 2);
        BinaryPrimitives.WriteUInt16BigEndian(body.AsSpan(body.Length - 2), Crc16(frame));
        var text = Encoding.ASCII.GetBytes(Convert.ToBase64String(body));
        var packets = new List<byte>();
        for (var offset = 0; offset < text.Length; offset += 124)
        {
            packets.AddRange(offset == 0 ? [0x06, 0x09] : [0x04, 0x14]);
            packets.AddRange(text.Skip(offset).Take(124));
            packets.Add(0x0a);
        }
        Write([.. packets]);
    }

    private byte[] Answer(byte[] frame)
    {
        var (operation, group, command) = (frame[0], BinaryPrimitives.ReadUInt16BigEndian(frame.AsSpan(4)), frame[7]);
        var payload = frame[8..(8 + BinaryPrimitives.ReadUInt16BigEndian(frame.AsSpan(2)))];
        var writer = new CborWriter();
        writer.WriteStartMap(null);
        switch (group, command, operation)
        {
            // Image state; a read of the upload command answers the same.
            case (1, 0 or 1, 0):
                writer.WriteTextString("images");
                writer.WriteStartArray(1);
                writer.WriteStartMap(null);
                writer.WriteTextString("slot");
                writer.WriteUInt32(0);
                writer.WriteTextString("version");
                writer.WriteTextString(VersionText);
                writer.WriteTextString("hash");
                writer.WriteByteString(SHA256.HashData(_image));
                foreach (var (flag, set) in new[] { ("bootable", true), ("pending", false), ("confirmed", true), ("active", true), ("permanent", false) })
                {
                    writer.WriteTextString(flag);
                    writer.WriteBoolean(set);
                }
                writer.WriteEndMap();
                writer.WriteEndArray();
                break;
            case (1, 1, 2):
                var (rc, offset) = Upload(payload);
                writer.WriteTextString("rc");
                writer.WriteUInt32(rc);
                writer.WriteTextString("off");
                writer.WriteUInt32(offset);
                break;
            // Device information, from the configuration block of the store.
            case (64, 0, 0):
                foreach (var (key, id) in new[] { ("ArtNr", 3u), ("SN", 4u), ("HwRev", 5u) })
                {
                    writer.WriteTextString(key);
                    writer.WriteTextString(Read(0, 1, id) ?? string.Empty);
                }
                writer.WriteTextString("GVer");
                writer.WriteTextString(VersionText);
                break;
            case (0, 5, 2):
                writer.WriteTextString("rc");
                writer.WriteUInt32(0);
                Boot();
                _replug = ReplugAsync(bootloader: false);
                break;
            default:
                // Command not supported.
                writer.WriteTextString("rc");
                writer.WriteUInt32(8);
                break;
        }
        writer.WriteEndMap();
        return writer.Encode();
    }

    /// <summary>
    /// Takes one chunk; the first gives the length and SHA-256 of the image. A complete image whose
    /// SHA-256 differs is refused with rc 3 (invalid value) and not kept.
    /// </summary>
    private (uint Rc, uint Offset) Upload(byte[] payload)
    {
        byte[] data = [];
        uint offset = 0;
        var reader = new CborReader(payload);
        reader.ReadStartMap();
        while (reader.PeekState() != CborReaderState.EndMap)
        {
            switch (reader.ReadTextString())
            {
                case "data": data = reader.ReadByteString(); break;
                case "off": offset = reader.ReadUInt32(); break;
                case "len": _upload = new byte[reader.ReadUInt32()]; break;
                case "sha": _uploadSha = reader.ReadByteString(); break;
                default: reader.SkipValue(); break;
            }
        }
        if (_upload is null || offset + data.Length > _upload.Length)
        {
            return (3, offset);
        }
        data.CopyTo(_upload, offset);
        offset += (uint)data.Length;
        if (offset == _upload.Length)
        {
            var image = _upload;
            _upload = null;
            if (!SHA256.HashData(image).AsSpan().SequenceEqual(_uploadSha))
            {
                return (3, offset);
            }
            _pending = image;
        }
        return (0, offset);
    }

    /// <summary>
    /// Boots an uploaded image with a valid MCUboot header: its version (major, minor, revision at
    /// bytes 20 to 23) becomes the device's.
    /// </summary>
    private void Boot()
    {
        if (_pending is { Length: >= 32 } image && BinaryPrimitives.ReadUInt32LittleEndian(image) == McubootMagic)
        {
            _image = image;
            Version = (uint)image[20] << 16 | (uint)image[21] << 8 | (uint)BinaryPrimitives.ReadUInt16LittleEndian(image.AsSpan(22));
            Reset();
        }
        _pending = null;
    }
}
