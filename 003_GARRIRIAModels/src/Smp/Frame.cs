using System.Buffers.Binary;
using GARRIRIA.Models.Zephir.Base;

namespace GARRIRIA.Models.Smp;

/// <summary>
/// One SMP message: an 8-byte header (operation, flags, payload length and group big-endian,
/// sequence, command) followed by the CBOR payload.
/// </summary>
public class Frame
{
	public const int HeaderLength = 8;

	public Protocol.Operations Operation { get; init; }
	public Protocol.Groups Group { get; init; }
	public byte Sequence { get; init; }
	public Protocol.Commands Command { get; init; }
	public byte[] Payload { get; init; } = [];

	public int Length => HeaderLength + Payload.Length;

	public static Frame Create(Protocol.Groups group, Protocol.Operations operation, Protocol.Commands command, byte sequence = 0, byte[]? payload = null)
		=> new() { Group = group, Operation = operation, Command = command, Sequence = sequence, Payload = payload ?? [] };

	public byte[] GetBytes()
	{
		var bytes = new byte[Length];
		bytes[0] = (byte)Operation;
		BinaryPrimitives.WriteUInt16BigEndian(bytes.AsSpan(2), (ushort)Payload.Length);
		BinaryPrimitives.WriteUInt16BigEndian(bytes.AsSpan(4), (ushort)Group);
		bytes[6] = Sequence;
		bytes[7] = (byte)Command;
		Buffer.BlockCopy(Payload, 0, bytes, HeaderLength, Payload.Length);
		return bytes;
	}

	/// <summary>
	/// Reads a frame from its bytes; a header whose length runs past the bytes throws
	/// ArgumentException.
	/// </summary>
	public static Frame Parse(byte[] bytes)
	{
		if ( bytes.Length < HeaderLength || bytes.Length < HeaderLength + BinaryPrimitives.ReadUInt16BigEndian(bytes.AsSpan(2)) )
		{
			throw new ArgumentException("SMP frame shorter than its header says", nameof(bytes));
		}

		return new()
		{
			Operation = (Protocol.Operations)bytes[0],
			Group = (Protocol.Groups)BinaryPrimitives.ReadUInt16BigEndian(bytes.AsSpan(4)),
			Sequence = bytes[6],
			Command = (Protocol.Commands)bytes[7],
			Payload = bytes[HeaderLength..( HeaderLength + BinaryPrimitives.ReadUInt16BigEndian(bytes.AsSpan(2)) )],
		};
	}

	/// <summary>
	/// Builds the answer container from the CBOR payload.
	/// </summary>
	public Task<TResult> ToCborResultAsync<TResult>() where TResult : ICborContainer<TResult>
		=> Task.FromResult(TResult.Create(Payload));
}
