using System.Text;

namespace GARRIRIA.Models.Smp;

/// <summary>
/// Gathers one frame from the console byte stream, the reverse of Protocol.Encode: packets start
/// with 06 09 (first) or 04 14 (continuation) and end with a newline; their base64 text holds the
/// length, the frame and its CRC16. Bytes outside packets are skipped, and a frame whose CRC does
/// not match is dropped.
/// </summary>
public class Collector(Protocol.Formats format)
{
	public enum States
	{
		Idle,
		Packet,
		BetweenPackets,
		BodyCompleted
	}

	private readonly List<byte> _base64 = [];
	private byte _previous;

	public Protocol.Formats Format { get; } = format;
	public States State { get; private set; }
	public Frame Frame { get; private set; } = new();
	public Action<Collector>? CompletedCallback { get; init; }

	/// <summary>
	/// Takes the next received byte; only the Console format is collected.
	/// </summary>
	public void Add(byte value)
	{
		if ( Format != Protocol.Formats.Console )
		{
			return;
		}

		if ( State == States.Packet )
		{
			if ( value == 0x0a )
			{
				State = States.BetweenPackets;
				TryComplete();
			}
			else
			{
				_base64.Add(value);
			}
		}
		else if ( _previous == 0x06 && value == 0x09 )
		{
			_base64.Clear();
			State = States.Packet;
		}
		else if ( _previous == 0x04 && value == 0x14 && State == States.BetweenPackets )
		{
			State = States.Packet;
		}

		_previous = value;
	}

	private void TryComplete()
	{
		// Every packet but the last carries whole 4-character groups, so the text gathered so far
		// always decodes.
		byte[] data;
		try
		{
			data = Convert.FromBase64String(Encoding.ASCII.GetString(_base64.ToArray()));
		}
		catch ( FormatException )
		{
			State = States.Idle;
			return;
		}

		// The length counts the frame bytes and the CRC, not itself.
		if ( data.Length < 2 || data.Length < ( ( data[0] << 8 ) | data[1] ) + 2 )
		{
			return;
		}

		var end = ( ( data[0] << 8 ) | data[1] ) + 2;
		var bytes = data[2..( end - 2 )];
		try
		{
			if ( Protocol.CRC16(bytes) != (ushort)( ( data[end - 2] << 8 ) | data[end - 1] ) )
			{
				State = States.Idle;
				return;
			}
			Frame = Frame.Parse(bytes);
		}
		catch ( ArgumentException )
		{
			State = States.Idle;
			return;
		}

		State = States.BodyCompleted;
		CompletedCallback?.Invoke(this);
	}
}
