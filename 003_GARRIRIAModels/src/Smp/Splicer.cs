/*
 * Cuts a seekable stream into chunks of at most maxChunkSize bytes. Each chunk is awaited through
 * the callback in order, with its 1-based sequence, byte offset and chunk estimate. ChunkFinished
 * then fires, and GetSHA256 hashes the whole stream and restores its position.
 */
namespace GARRIRIA.Models.Smp;

public class Splicer
{
	private readonly Stream _stream;
	private readonly long _maxChunkSize;

	public Splicer(Stream stream, int maxChunkSize)
	{
		_stream = stream;
		_maxChunkSize = maxChunkSize;
	}

	public long Length => _stream.Length;

	/// <summary>
	/// Ceiling of Length over the chunk size: 1000 bytes at 256 give 3 + 1 = 4.
	/// </summary>
	public int EstimatedChunks => (int)Math.Abs(Length / _maxChunkSize) + ( ( _stream.Length % _maxChunkSize ) > 0 ? 1 : 0 );

	public ChunkPostProcessorCallBack? ChunkPostProcessorCallback { get; set; }

	public Action? ChunkFinished { get; set; }

	public byte[] GetSHA256()
	{
		var pos = _stream.Position;
		var result = new byte[32];
		_stream.Position = 0;
		using ( var sha256 = System.Security.Cryptography.SHA256.Create() )
		{
			result = sha256.ComputeHash(_stream); // Compute the hash of the whole stream
		}
		_stream.Position = pos;
		return result;
	}

	public async Task Start()
	{
		var buffer = new byte[_maxChunkSize];
		uint seq = 1;
		long offset = 0;
		int bytesRead;
		_stream.Position = 0;

		while ( ( bytesRead = _stream.Read(buffer, 0, buffer.Length) ) > 0 )
		{
			// A fresh copy for each chunk, because the read buffer is reused on the next pass.
			var tmp = new byte[bytesRead];
			Buffer.BlockCopy(buffer, 0, tmp, 0, bytesRead);
			if ( ChunkPostProcessorCallback != default )
			{
				await ChunkPostProcessorCallback(seq, tmp, offset, EstimatedChunks);
			}
			seq++;
			offset += bytesRead;
		}
		if ( ChunkFinished != default ) { ChunkFinished(); }
	}

	public delegate Task ChunkPostProcessorCallBack(uint seq, byte[] chunk, long offset, int chunkCount);
}
