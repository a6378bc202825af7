/*
 * Frames SMP data for transport and builds its request pieces. For the Console format, Encode
 * prefixes a frame with its length, appends a CRC16 and base64-encodes the result into
 * newline-terminated packets. CreateCBOR builds the upload request maps, and DoGetFrame pumps a
 * supplier's output into a Collector until a frame is complete.
 */
using GARRIRIA.Extensions;

namespace GARRIRIA.Models.Smp;

public static class Protocol
{
	public static byte[] Encode(this Frame frame, Formats format)
	{
		var destination = new MemoryStream();

		if ( format == Formats.Console )
		{
			var offset = 0;														// position in data sent
			var buffer = new byte[frame.Length + 4];							// length in front, CRC appended
			Buffer.BlockCopy(frame.GetBytes(), 0, buffer, 2, frame.Length);		// copy into base64-buffer
			// Big-endian length counting data plus the two CRC bytes, so a 10-byte frame gives 12;
			// the CRC covers the frame data only.
			buffer[0] = (byte)( ( frame.Length + 2 ) >> 8 );					// fill length
			buffer[1] = (byte)( ( frame.Length + 2 ) );
			var crc = CRC16(frame.GetBytes());
			buffer[buffer.Length - 2] = (byte)( crc >> 8 );						// after data the checksum
			buffer[buffer.Length - 1] = (byte)crc;
			// Base64 length is 4 per started 3-byte group, so 14 bytes give ceil(14/3)*4 = 20.
			byte[] b64 = new byte[(int)Math.Ceiling(buffer.Length / (double)3) * 4];
			Buffer.BlockCopy(buffer.ToBase64Bytes(), 0, b64, 0, b64.Length);

			// Packets hold at most 127 bytes: two header bytes (06 09 first, 04 20 after), up to
			// 124 base64 bytes and 0x0a. For example, 200 base64 bytes give 124, then 76.
			while ( offset < b64.Length )
			{
				var length = ( b64.Length - offset ) + 3;
				var encoded2Console = new byte[length > 127 ? 127 : length];
				encoded2Console[0] = (byte)( offset == 0 ? 06 : 04 );			 // data continuing (04)
				encoded2Console[1] = (byte)( offset == 0 ? 09 : 20 );
				Buffer.BlockCopy(b64, offset, encoded2Console, 2, encoded2Console.Length - 3);
				encoded2Console[encoded2Console.Length - 1] = 0x0a;
				offset += encoded2Console.Length - 3;
				destination.Write(encoded2Console);
			}
		}
		return destination.ToArray();
	}

	public static Frame Decode(byte[] b)
	{
		var frame = new Frame();
		return frame;
	}

	public static void SwapBytes(byte[] array, int index1, int index2)
	{
		var tmp = array[index1];
		array[index1] = array[index2];
		array[index2] = tmp;
	}

	/// <summary>
	/// Bitwise MSB-first CRC-16 with polynomial 0x1021. Passing an earlier result as wCRC continues
	/// the running checksum, so blocks can be fed in sequence.
	/// </summary>
	public static ushort CRC16(byte[] data, ushort wCRC = 0)
	{
		for ( var i = 0; i < data.Length; i++ )
		{
			wCRC ^= (ushort)( data[i] << 8 );
			for ( int j = 0; j < 8; j++ )
			{
				if ( ( wCRC & 0x8000 ) > 0 )
				{
					wCRC = (ushort)( ( wCRC << 1 ) ^ 0x1021 );
				}
				else
				{
					wCRC <<= 1;
				}
			}
		}
		return wCRC;
	}

	/// <summary>
	/// Reads the file in 1024-byte blocks and chains each block's CRC into the next, so the result
	/// equals CRC16 over the whole content.
	/// </summary>
	public static ushort CRC16(string filePathName)
	{
		using ( var file = new FileStream(filePathName, FileMode.Open, FileAccess.Read, FileShare.Read) )
		{
			ushort CRC = 0;
			var buffer = new byte[1024];
			int read;

			while ( ( read = file.Read(buffer, 0, buffer.Length) ) > 0 )
			{
				CRC = CRC16(buffer[..read], CRC);
			}
			return CRC;
		}
	}

	/// <summary>
	/// Strict mode makes WriteEndMap throw unless the declared count matches: 3 base keys, plus len
	/// and sha at offset 0, plus upgrade. Offset 0 with upgrade gives 6.
	/// </summary>
	public static byte[] CreateCBOR(uint offset, byte[] data, uint image, uint length, byte[] sha256, bool upgrade = false)
	{
		var items = 3;
		if ( offset == 0 ) { items += 2; }
		if ( upgrade ) { items += 1; }
		var cbor = new System.Formats.Cbor.CborWriter(System.Formats.Cbor.CborConformanceMode.Strict, false, false);
		cbor.WriteStartMap(items);
		cbor.WriteTextString("data");
		cbor.WriteByteString(data);
		cbor.WriteTextString("image");
		cbor.WriteUInt32(image);
		cbor.WriteTextString("off");
		cbor.WriteUInt32(offset);
		if ( offset == 0 )
		{
			cbor.WriteTextString("len");
			cbor.WriteUInt32(length);
			cbor.WriteTextString("sha");
			cbor.WriteByteString(sha256);
		}
		if ( upgrade )
		{
			cbor.WriteTextString("upgrade");
			cbor.WriteBoolean(upgrade);
		}
		cbor.WriteEndMap();
		return cbor.Encode();
	}

	/// <summary>
	/// Busy-polls the supplier queue on the calling thread until the Collector reports completion
	/// or ctx is cancelled; the returned Task is already finished.
	/// </summary>
	public static Task<Frame> DoGetFrame(Supplier.SupplierModel supplier, CancellationToken ctx)
	{
		var completed = false;
		var collector = new Collector(Formats.Console)
		{
			CompletedCallback = (c) =>
			{
				completed = true;
			},
		};
		while ( !ctx.IsCancellationRequested && !completed )
		{
			if ( !supplier.Output.IsEmpty )
			{
				while ( supplier.Output.TryDequeue(out var d) )
				{
					collector.Add(d);
				}
			}
		}
		return Task.FromResult(collector.Frame);
	}

	public enum SmpErrors : byte
	{
		/** No error, this is implied if there is no ret value in the response */
		OK = 0,

		/** Unknown error */
		Unknown,

		/** Insufficient memory (resource exhaustion) */
		NoMemory,

		/** A wrongly formatted function parameter */
		InvalidValue,

		/** Operation timed out */
		Timeout,

		/** No such file or directory */
		NoEntity,

		/** Current state disallows command. */
		BadState,

		/** Response too large (fragmented response support needed) */
		MsgSize,

		/** Command not supported */
		UnsupportedCommand,
	};

	public enum Groups : ushort
	{
		OS = 0,
		IMAGE,
		STAT,
		CONFIG,
		LOG,
		CRASH,
		SPLIT,
		RUN,
		FS,
		PER_USER = 64,
	}
	public enum Operations : byte
	{
		Read,
		ReadRSP,
		Write,
		WriteRSP
	}

	/// <summary>
	/// Ids restart at 0 in each group, so a value only has meaning together with its Groups entry.
	/// </summary>
	public enum Commands : byte
	{
		/* OS Management Group */
		OS_ECHO = 0,
		OS_CONSOLE_ECHO_CTRL,
		OS_TASKSTAT,
		OS_MPSTAT,
		OS_DATETIME_STR,
		OS_RESET,

		/* Image Management Group */
		IMAGE_STATE = 0,
		IMAGE_UPLOAD,
		IMAGE_FILE,
		IMAGE_CORELIST,
		IMAGE_CORELOAD,
		IMAGE_ERASE,
		IMAGE_ERASE_STATE,

		/* Stat Management Group */
		STAT_SHOW = 0,
		STAT_LIST,

		/* Log Management Group */
		LOG_SHOW = 0,
		LOG_CLEAR,
		LOG_APPEND,
		LOG_MODULE_LIST,
		LOG_LEVEL_LIST,
		LOG_LOGS_LIST,

		/* File system management */
		FS_FILE = 0,

		/* Custom group */
		PER_USER_CYVARIA = 0,
	}

	public enum Formats
	{
		Gatt,
		Console
	}
}
