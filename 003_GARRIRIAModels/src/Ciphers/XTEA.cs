/*
 * Encrypts and decrypts byte arrays and streams with the XTEA block cipher in CBC mode. When the
 * length is not a multiple of 8, ciphertext stealing keeps the output as long as the input. The
 * public methods load the IV into the chaining state, process all whole blocks through the span
 * overloads, then rewrite the last whole block plus the tail with the final-block routines. The
 * chaining fields live on the instance and every call rewrites them, so one instance serves one
 * transform at a time.
 */
using System.Buffers;
using System.Runtime.InteropServices;

namespace GARRIRIA.Models.Ciphers
{
    /// <summary> XTEA block cipher class. </summary>
    public sealed class XTEA
    {
        /// <summary>
        /// Sizes are in bytes. The 64-bit block is handled as one ulong and the 128-bit key as four
        /// uint sub-keys.
        /// </summary>
        public const int SizeOfKey = 16;
        public const int SizeOfBlock = 8;
        /// <summary>
        /// Each loop pass updates both 32-bit halves, so 32 passes give XTEA's 64 Feistel rounds.
        /// </summary>
        private const uint _roundCount = 32;
        /// <summary>
        /// XTEA's key schedule constant, added to the running sum once per pass.
        /// </summary>
        private const uint _delta = 0x9E3779B9;

        private readonly uint[] _subKeys;
        /// <summary>
        /// The CBC chaining value: the IV at first, then the last ciphertext block produced or
        /// consumed.
        /// </summary>
        private ulong PreviousChipherBlock;
        /// <summary>
        /// Assigned only while decrypting. It holds the chaining value before the current one,
        /// which the final-block decryption needs to recover the second-last plaintext block.
        /// </summary>
        private ulong BeforePreviousChipherBlock;
        private readonly byte[] _iv = new byte[SizeOfBlock];

        public XTEA(byte[] key)
        {
            ArgumentNullException.ThrowIfNull(key, nameof(key));
            _subKeys = CreateSubKeys(key);
        }

        private static uint[] CreateSubKeys(byte[] key)
        {
            // prepare sub keys
            var _key = new byte[SizeOfKey];
            // Keys shorter than 16 bytes are padded with zeros, and longer ones are cut to 16.
            Array.Copy(key, _key, Math.Min(SizeOfKey, key.Length));

            var subKeys = new uint[SizeOfKey / sizeof(uint)];
            for (int i = 0; i < subKeys.Length; ++i)
                subKeys[i] = BitConverter.ToUInt32(_key, i * sizeof(uint));

            return subKeys;
        }

        /// <summary>
        /// Encrypt a buffer.
        /// </summary>
        /// <param name="buffer">Plaintext.</param>
        /// <param name="iv">IV</param>
        public byte[] Encrypt(byte[] buffer, byte[] iv) => Transform(buffer, iv);

        /// <summary>
        /// Decrypt a buffer.
        /// </summary>
        /// <param name="buffer">Chipherbuffer.</param>
        /// <param name="iv">IV</param>
        public byte[] Decrypt(byte[] buffer, byte[] iv) => Transform(buffer, iv, false);

        private byte[] Transform(byte[] buffer, byte[] iv, bool encode = true)
        {
            // Works on a copy, so the caller's buffer stays intact; the tail step below reads the
            // original bytes from it again.
            var data = new byte[buffer.Length];
            buffer.AsSpan().CopyTo(data);
            SetIV(iv);

            var remainingBytes = data.Length % SizeOfBlock;
            // Only whole blocks are chained here. For a 20-byte buffer that is the first 16 bytes,
            // leaving 4.
            var bufferSpan = new Span<byte>(data, 0, data.Length - remainingBytes);

            if (encode) Encrypt(ref bufferSpan);
            else Decrypt(ref bufferSpan);

            // Special case: the remaining bytes of the data
            if (remainingBytes > 0)
            {
                // Re-copies the last whole block and the tail from the untouched input over the
                // result for that block; for 20 bytes this is offset 8, length 12. At least one
                // whole block must precede the tail, otherwise the offset is negative and the Span
                // constructor throws.
                var dataSpan = new Span<byte>(buffer, buffer.Length - SizeOfBlock - remainingBytes, SizeOfBlock + remainingBytes);
                bufferSpan = new Span<byte>(data, data.Length - SizeOfBlock - remainingBytes, SizeOfBlock + remainingBytes);
                dataSpan.CopyTo(bufferSpan);
                if (encode) EncryptFinalBlocks(ref bufferSpan);
                else DecryptFinalBlocks(ref bufferSpan);
            }

            return data;
        }

        private ulong Encrypt(ulong block)
        {
            // The low 32 bits form the first half and the high 32 bits the second.
            var local0 = (uint)block;
            var local1 = (uint)(block >> 32);
            var _sum = 0U;
            var _n = _roundCount;

            while (_n-- > 0)
            {
                // The sub-key index comes from the low two bits of the sum in this half-round, and
                // from bits 11 and 12 in the other half-round.
                local0 += (((local1 << 4) ^ (local1 >> 5)) + local1) ^ (_sum + _subKeys[_sum & 3]);
                _sum += _delta;
                local1 += (((local0 << 4) ^ (local0 >> 5)) + local0) ^ (_sum + _subKeys[_sum >> 11 & 3]);
            }

            return local0 | ((ulong)local1 << 32);
        }

        private ulong Decrypt(ulong block)
        {
            var local0 = (uint)block;
            var local1 = (uint)(block >> 32);

            // Starts from the sum that encryption ends with, 32 × delta wrapped mod 2^32, and
            // walks it back.
            var _sum = unchecked(_delta * _roundCount);
            var _n = _roundCount;

            // start decyphering
            while (_n-- > 0)
            {
                // Runs the half-rounds in reverse order with subtraction, undoing Encrypt step by
                // step.
                local1 -= (((local0 << 4) ^ (local0 >> 5)) + local0) ^ (_sum + _subKeys[_sum >> 11 & 3]);
                _sum -= _delta;
                local0 -= (((local1 << 4) ^ (local1 >> 5)) + local1) ^ (_sum + _subKeys[_sum & 3]);
            }

            return local0 | ((ulong)local1 << 32);
        }


        private void SetIV(byte[] iv)
        {
            // Only the first 8 bytes of iv are used. If iv is shorter, the rest of _iv keeps its
            // earlier contents, which are zeros on first use.
            Array.Copy(iv, _iv, Math.Min(SizeOfBlock, iv.Length));
            PreviousChipherBlock = MemoryMarshal.Read<ulong>(_iv);
        }

        /// <summary>
        /// Encrypt a Stream.
        /// </summary>
        /// <param name="source">Plaintext.</param>
        /// <param name="destination">Chipherstream.</param>
        /// <param name="iv">Initialization Vector.</param>
        public async Task EncryptAsync(Stream source, Stream destination, byte[] iv) => await TransformAsync(source, destination, iv);

        /// <summary>
        /// Decrypt a Stream.
        /// </summary>
        /// <param name="source">Chipherstream.</param>
        /// <param name="destination">Plaintext.</param>
        /// <param name="iv">Initialization Vector.</param>
        public async Task DecryptAsync(Stream source, Stream destination, byte[] iv) => await TransformAsync(source, destination, iv, false);

        private async Task TransformAsync(Stream source, Stream destination, byte[] iv, bool encode = true)
        {
            // The source must be seekable and hold at least one whole block, since the tail step
            // seeks back one block before the end.
            if (source.Length < SizeOfBlock)
                throw new ArgumentOutOfRangeException("Length", $"At least {SizeOfBlock} bytes required!");

            SetIV(iv);
            var remainingBytes = (int)(source.Length % SizeOfBlock);
            int bytesRead;
            var buffer = ArrayPool<byte>.Shared.Rent(4096);
            try
            {
                while ((bytesRead = await source.ReadAsync(buffer)) > 0)
                {
                    var transformableBytes = bytesRead % SizeOfBlock;
                    // step back so the incomplete block is read again with the next chunk
                    if (transformableBytes != 0 && source.Position != source.Length) source.Position -= transformableBytes;

                    Span<byte> bufferSpan = new(buffer, 0, bytesRead - transformableBytes);
                    if (encode) Encrypt(ref bufferSpan);
                    else Decrypt(ref bufferSpan);

                    await destination.WriteAsync(buffer.AsMemory(0, bufferSpan.Length));
                }

                // the last remaining bytes
                if (remainingBytes > 0)
                {
                    // For a tail, both streams return to the start of the last whole block, which
                    // is read again with the tail and rewritten; for a 20-byte source this is
                    // offset 8. The destination must be seekable and written from the same start
                    // as the source.
                    var sourcePos = source.Length - SizeOfBlock - remainingBytes;
                    source.Position = destination.Position = sourcePos;

                    if ((bytesRead = await source.ReadAsync(buffer)) > 0)
                    {
                        var bufferSpan = new Span<byte>(buffer, 0, bytesRead);
                        if (encode) EncryptFinalBlocks(ref bufferSpan);
                        else DecryptFinalBlocks(ref bufferSpan);

                        await destination.WriteAsync(buffer.AsMemory(0, bufferSpan.Length));
                    }
                }
            }
            finally
            {
                ArrayPool<byte>.Shared.Return(buffer);
            }
        }



        private void Encrypt(ref Span<byte> bufferSpan)
        {
            for (int i = 0; i < bufferSpan.Length; i += 8)
            {
                var block = MemoryMarshal.Read<ulong>(bufferSpan.Slice(i, 8));
                // CBC: the plaintext block is XORed with the previous ciphertext block, or with
                // the IV for the first block, before encryption.
                block ^= PreviousChipherBlock;

                var cipherBlock = Encrypt(block);

                MemoryMarshal.Write(bufferSpan.Slice(i, 8), cipherBlock);
                PreviousChipherBlock = cipherBlock;
            }
        }

        private void EncryptFinalBlocks(ref Span<byte> bufferSpan)
        {
            // Special case: there are remaining bytes 
            // dirty bits handling
            var remainingBytes = bufferSpan.Length % SizeOfBlock;
            if (remainingBytes == 0) return;

            Span<byte> lastBlockSpan = stackalloc byte[SizeOfBlock];
            lastBlockSpan.Clear();
            // The tail bytes follow the last whole block; bufferSpan here is 8 + remainingBytes
            // long.
            var span = bufferSpan.Slice(SizeOfBlock, remainingBytes);
            span.CopyTo(lastBlockSpan);

            // a 8-bytes block
            var lastBlock = MemoryMarshal.Read<ulong>(lastBlockSpan);

            // This XORs the zero-padded tail with the previous ciphertext block. With
            // little-endian hardware, the first remainingBytes bytes hold tail ^ previous and the
            // rest hold the previous block's own bytes, which the OR with the mask leaves
            // unchanged.
            lastBlock ^= PreviousChipherBlock;
            // For example, remainingBytes = 3 gives 0xFFFFFFFFFF000000, which selects bytes 3 to
            // 7.
            ulong mask = ulong.MaxValue << (remainingBytes * 8);
            lastBlock |= PreviousChipherBlock & mask;

            var cipherBlock = Encrypt(lastBlock);

            span = bufferSpan.Slice(0, SizeOfBlock);
            // The new ciphertext block takes the second-last position.
            MemoryMarshal.Write(span, cipherBlock);

            Span<byte> remainingChipherBytes = MemoryMarshal.AsBytes<ulong>(MemoryMarshal.CreateSpan<ulong>(ref PreviousChipherBlock, 1));
            // Only the first remainingBytes of the previous ciphertext block are output as the
            // tail. The rest of it is recovered by decrypting the block now written in front, so
            // output length equals input length.
            remainingChipherBytes.Slice(0, remainingBytes).CopyTo(bufferSpan.Slice(SizeOfBlock, remainingBytes));
        }

        private void Decrypt(ref Span<byte> bufferSpan)
        {
            for (int i = 0; i < bufferSpan.Length; i += 8)
            {
                // Plain CBC: decrypt, then XOR with the previous ciphertext block; the raw
                // ciphertext becomes the next chaining value.
                var block = MemoryMarshal.Read<ulong>(bufferSpan[i..(i + 8)]);
                var chiperBlock = Decrypt(block);

                chiperBlock ^= PreviousChipherBlock;
                MemoryMarshal.Write(bufferSpan[i..(i + 8)], chiperBlock);

                // Kept so DecryptFinalBlocks can reach the ciphertext block that precedes the
                // stolen one.
                BeforePreviousChipherBlock = PreviousChipherBlock;
                PreviousChipherBlock = block;
            }
        }

        private void DecryptFinalBlocks(ref Span<byte> bufferSpan)
        {
            // Special case: there are remaining bytes 
            // dirty bits handling
            var remainingBytes = bufferSpan.Length % SizeOfBlock;
            if (remainingBytes == 0) return;

            /// Step1: deal wth the second last block (there's an extra block at the end not multiple of the block), we will decypher it now 
            var secondBlockSpan = bufferSpan.Slice(0, SizeOfBlock); // we are moving backwards

            var block = MemoryMarshal.Read<ulong>(secondBlockSpan);
            // Decrypting the second-last stored block gives the padded tail XORed with the stolen
            // ciphertext block. Its bytes past remainingBytes are the stolen block's own bytes.
            var beforePreviousChiperBlock = Decrypt(block);

            /// Step 2: deal with the last block
            Span<byte> lastBlockSpan = stackalloc byte[SizeOfBlock];
            lastBlockSpan.Clear();
            secondBlockSpan = bufferSpan.Slice(SizeOfBlock, remainingBytes);
            secondBlockSpan.CopyTo(lastBlockSpan);

            var lastBlock = MemoryMarshal.Read<ulong>(lastBlockSpan);
            ulong mask = ulong.MaxValue << (remainingBytes * 8);
            // The stored tail supplies the first bytes of the stolen block, and the decrypted
            // block supplies the rest, rebuilding the full ciphertext block.
            lastBlock |= beforePreviousChiperBlock & mask;

            // there will be a byte overflow, according to the remainingBytes left,
            // just discard the stream of bytes beyond the limit of multiple of SizeOfBlock
            var chiperBlock = Decrypt(lastBlock);
            // Decrypting the rebuilt block and XORing it with the block before it gives the
            // second-last plaintext block. The earlier whole-block pass left that chaining value
            // in BeforePreviousChipherBlock.
            chiperBlock ^= BeforePreviousChipherBlock;
            // XORing the rebuilt ciphertext back out leaves the tail plaintext in the first
            // remainingBytes bytes.
            beforePreviousChiperBlock ^= lastBlock;

            secondBlockSpan = bufferSpan.Slice(0, SizeOfBlock);
            secondBlockSpan.Clear();
            MemoryMarshal.Write(secondBlockSpan, chiperBlock);

            Span<byte> remainingChipherBytes = MemoryMarshal.AsBytes<ulong>(MemoryMarshal.CreateSpan<ulong>(ref beforePreviousChiperBlock, 1));
            remainingChipherBytes.Slice(0, remainingBytes).CopyTo(bufferSpan.Slice(SizeOfBlock, remainingBytes));
        }
    }
}
