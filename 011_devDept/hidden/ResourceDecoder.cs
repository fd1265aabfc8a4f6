/*
 * Turns an integer id into a string read from a resource embedded in the executing assembly, and
 * caches each decoded string so later lookups skip the work. Lookup checks the cache and otherwise
 * calls Decode. Decode opens the resource under a lock on first use, reads its header and derives
 * a seed. It then seeks to a record placed by the id and reads an optional key, a length word with
 * flags, and the record bytes. Outside the lock the bytes are unmasked, optionally mixed with the
 * assembly's public key token, optionally expanded by Decompress, and built into one-byte or
 * two-byte characters. Once the cache reaches a fixed count, the stream is closed and the shared
 * fields are cleared.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using devDept;

internal static class ResourceDecoder
{
    /// <summary>
    /// The seed worked out when the resource is opened. Later calls reuse it instead of deriving it
    /// again, and each record's own key bytes are XORed with its four bytes.
    /// </summary>
    private static int decoderKey;
    /// <summary>
    /// Compared with fixed values in Decode: one value returns a three-character fallback. The
    /// value captured per call decides whether the token is mixed in, how characters are built, and
    /// whether the result is replaced by a number.
    /// </summary>
    private static int state;
    private static ResourceReader reader;
    /// <summary>
    /// Null when the assembly has no token or an empty one, which changes whether the token mixing
    /// step runs.
    /// </summary>
    private static byte[] publicKeyToken;
    /// <summary>
    /// One key for every record, read when the header's first word is nonzero; otherwise each
    /// record has its own key.
    /// </summary>
    private static byte[] sharedKey;
    private static int options;
    private static int seedValue;
    /// <summary>
    /// Also the lock object guarding the reader and every field set with it.
    /// </summary>
    private static ConcurrentDictionary<int, string> cachedStrings;
    /// <summary>
    /// -1 means each record stores its own key length; any other value is the key length for all
    /// records.
    /// </summary>
    private static short fixedKeyLength;

    /// <summary>
    /// Creates the cache before any lookup can touch it. It gives seedValue and options their
    /// starting bits; seedValue is taken and zeroed when the reader is first opened.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ResourceDecoder()
    {
        int baseValue = -938052150;
        int offset = baseValue + -1126010551;
        cachedStrings = new ConcurrentDictionary<int, string>();
        seedValue += -~-~~-(-~~(1802529298 - baseValue ^ offset));
        options = 16 | options;
    }

    /// <summary>
    /// Returns the cached string for the id when there is one; otherwise decodes it and caches the
    /// result unless the record is flagged transient.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string Lookup(int id)
    {
        string text;
        if (cachedStrings.TryGetValue(id, out text))
        {
            return text;
        }
        return Decode(id, true);
    }

    /// <summary>
    /// The loop repeats only for a redirect record, which swaps in a new id and checks the cache
    /// again before reading.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static string Decode(int id, bool addToCache)
    {
        int keyA = 408917587;
        int keyB = keyA + -968715348;
        string result = null;
        bool retry = false;
        while (true)
        {
            if (retry && cachedStrings.TryGetValue(id, out result))
            {
                return result;
            }

            int seed;
            int length;
            int marker;
            int startState;
            int expectedState;
            int adjustedState;
            byte[] key;
            byte[] data;
            byte[] token;
            // All stream reads happen under the lock, since the stream position is shared by every
            // call. The bytes are copied into locals so unmasking and decoding run outside it.
            lock (cachedStrings)
            {
                if (reader == null)
                {
                    Assembly executingAssembly = Assembly.GetExecutingAssembly();
                    state |= -149270064 - keyA ^ keyB;
                    StringBuilder resourceName = new StringBuilder();
                    int part = 914877220 + keyA - keyB;
                    resourceName.Append((char)(byte)(part >> 24)).Append((char)(byte)(part >> 8)).Append((char)(byte)(part >> 16)).Append((char)(byte)part);
                    part = -1549804646 ^ keyA ^ keyB;
                    resourceName.Append((char)(byte)part).Append((char)(byte)(part >> 24)).Append((char)(byte)(part >> 16)).Append((char)(byte)(part >> 8));
                    part = 2115282086 - keyA + keyB;
                    resourceName.Append((char)(byte)(part >> 24)).Append((char)(byte)(part >> 8)).Append((char)(byte)part).Append((char)(byte)(part >> 16));
                    part = keyA + -968715430 ^ keyB;
                    resourceName.Append((char)(byte)part);
                    reader = new ResourceReader(executingAssembly.GetManifestResourceStream(resourceName.ToString()));

                    // A nonzero first header word is the shared key's length; zero means a second
                    // word follows with the fixed key length.
                    short headerLength = (short)(reader.ReadInt16() ^ (short)~-(-~~-(-~~-~(968700309 - keyA + keyB))));
                    if (headerLength == 0)
                    {
                        fixedKeyLength = (short)(reader.ReadInt16() ^ (short)~-~-(-~~-~((-956421897 ^ keyA) - keyB)));
                    }
                    else
                    {
                        sharedKey = reader.ReadBytes(headerLength);
                    }
                    publicKeyToken = GetPublicKeyToken(GetAssemblyName(executingAssembly));

                    seed = seedValue;
                    seedValue = 0;
                    seed ^= 467994747 + keyA + keyB;
                    int mixer = ((keyA ^ 956464381) + keyB) * (seed ^ -753706149 - keyA - keyB) % (-123138497 - keyA - keyB);
                    int step = keyA ^ -956448807 ^ keyB;
                    // Each value from the enumerable is folded into mixer and step, and mixer ends
                    // up added to the seed. The finally block makes the enumerator's last call
                    // even when the loop throws.
                    ValueList<int> values = ((ValueEnumerable<int>)new EnumeratorSource.SeedEnumerable(keyA + 150880172 + keyB) { dgw = mixer }).GetEnumerator();
                    try
                    {
                        while (values.__nfdf512fbb86ef8690dc4ee69())
                        {
                            int current = values.__n621a234268646fdf26647146();
                            mixer ^= current - step;
                            step -= 3 + mixer >> 8;
                        }
                    }
                    finally
                    {
                        if (values != null)
                        {
                            values.__n7e7295945ecd476c2750ade4();
                        }
                    }
                    seed ^= (keyA ^ -956868962 ^ keyB) + -~-~~-(-~~(-150880479 - keyA - keyB));
                    seed ^= -~-~-~~-~(-481937021 ^ keyA ^ keyB);
                    seed = mixer + seed;
                    state = state & 419315488 + keyA + keyB ^ (-956443952 ^ keyA) - keyB;
                    decoderKey = seed;
                    // Without that option bit, state takes a value tested again below.
                    if ((options & -~-~~-(-~~(968715361 - keyA ^ keyB))) == 0)
                    {
                        state = (-956480534 ^ keyA) - keyB;
                    }
                }
                else
                {
                    seed = decoderKey;
                }

                // A matching state ends the call with a fixed three-character string and reads no
                // record.
                if (state == (-968692750 + keyA ^ keyB))
                {
                    char[] fallback = new char[3];
                    fallback[0] = (char)(-150880086 - keyA - keyB);
                    fallback[1] = '0';
                    fallback[2] = (char)(-956448780 ^ keyA ^ keyB);
                    return new string(fallback);
                }

                // The id, XORed with constants and the seed, gives the record's byte offset in the
                // stream, so each id maps to one position.
                int position = id ^ 776329002 + keyA + keyB ^ seed;
                position ^= -736036229 - keyA ^ keyB;
                reader.GetStream().Position = position;
                if (sharedKey != null)
                {
                    key = sharedKey;
                }
                else
                {
                    short keyLength = (fixedKeyLength == -1) ? (short)(reader.ReadInt16() ^ 150899867 + keyA + keyB ^ position) : fixedKeyLength;
                    if (keyLength == 0)
                    {
                        key = null;
                    }
                    else
                    {
                        key = reader.ReadBytes(keyLength);
                        // Key bytes cycle through decoderKey's bytes from low to high. For
                        // example, k = 5 uses bits 8–15, since (5 & 3) << 3 is 8.
                        for (int k = 0; k != key.Length; k++)
                        {
                            key[k] ^= (byte)(decoderKey >> ((k & 3) << 3));
                        }
                    }
                }

                // The high bits of this word carry flags, and one exact value marks a redirect
                // instead of a record.
                length = reader.ReadInt32() ^ position ^ ~-~-(-~~-~(252107195 - keyA - keyB)) ^ seed;
                if (length == (keyA ^ 956449708) + keyB)
                {
                    byte[] redirect = reader.ReadBytes(4);
                    id = keyA + -1371702720 - keyB ^ seed;
                    // The four bytes are assembled in a shuffled order, and the result becomes the
                    // new id for the next pass.
                    id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
                    retry = true;
                    continue;
                }

                startState = state;
                expectedState = 970323162 - keyA + keyB;
                adjustedState = startState - 12;
                // marker keeps the flag bits; the mask below leaves only the byte count.
                marker = length;
                length &= -700279893 + keyA - keyB;
                data = reader.ReadBytes(length);
                token = publicKeyToken;
            }

            bool singleByteText = (marker & (385990738 - keyA ^ keyB)) != 0;
            bool compressed = (marker & (-1191034798 ^ keyA) + keyB) != 0;
            bool transient = (marker & 105026476 + keyA - keyB) != 0;

            byte salt = key[1];
            int count = data.Length;
            // Each byte is XORed with salt, with the previous stored byte plus 3, and with one
            // byte of a 32-bit linear congruential generator. The generator steps on every even
            // index, giving 16 bits: r = 0 uses their low byte, r = 1 their high byte, and r = 2
            // steps again.
            byte previous = (byte)(count + 11 ^ 7 + salt);
            uint generator = (key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
            ushort bits = 0;
            for (int r = 0; r < count; r++)
            {
                if ((1 & r) == 0)
                {
                    generator = generator * (uint)(968929361 - keyA + keyB) + (uint)(-970645271 + keyA ^ keyB);
                    bits = (ushort)(generator >> 16);
                }
                byte mask = (byte)bits;
                bits >>= 8;
                byte original = data[r];
                data[r] = (byte)(original ^ salt ^ previous + 3 ^ mask);
                // previous holds the byte as stored, not as decoded, so each output depends on the
                // raw byte before it.
                previous = original;
            }

            // Token mixing runs when exactly one condition holds: a token exists, or the captured
            // state differs from the expected one. Byte w is XORed with token byte w mod 8 rotated
            // left by 3, so 0x81 becomes 0x0C.
            if ((token != null) != (startState != expectedState))
            {
                for (int w = 0; w < length; w++)
                {
                    byte tokenByte = token[7 & w];
                    tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
                    data[w] = (byte)(data[w] ^ tokenByte);
                }
            }

            byte[] text;
            int textLength;
            if (!compressed)
            {
                text = data;
                textLength = length;
            }
            else
            {
                // Compressed data opens with the expanded length in a shuffled byte order, so
                // Decompress starts at index 4.
                textLength = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
                text = new byte[textLength];
                Decompress(data, 4, text);
            }

            // One byte per character only when the flag is set and the state matches; otherwise
            // byte pairs form little-endian UTF-16 characters.
            if (singleByteText && adjustedState == expectedState - 12)
            {
                char[] chars = new char[textLength];
                for (int j = 0; j < textLength; j++)
                {
                    chars[j] = (char)text[j];
                }
                result = new string(chars);
            }
            else
            {
                char[] chars = new char[textLength / 2];
                int charIndex = 0;
                for (int j = 0; j < textLength; j = 2 + j)
                {
                    chars[charIndex++] = (char)(text[j] | text[1 + j] << 8);
                }
                result = new string(chars);
            }

            // When the adjusted state misses its expected value, the decoded text is replaced by a
            // number formatted with a one-character format string.
            adjustedState += -150880047 - keyA - keyB + (3 & adjustedState) << 5;
            if (adjustedState != expectedState - 12 + ((-956448813 ^ keyA ^ keyB) + (expectedState - 12 & 3) << 5))
            {
                int number = id + length ^ keyA + -967778780 - keyB ^ adjustedState & (-150879419 - keyA ^ keyB);
                StringBuilder format = new StringBuilder();
                int formatChar = -968715260 + keyA - keyB;
                format.Append((char)(byte)formatChar);
                result = number.ToString(format.ToString());
            }

            // Non-transient results are interned and cached. Closing is re-checked under the lock
            // so only one thread closes the reader.
            if (!transient & addToCache)
            {
                result = string.Intern(result);
                cachedStrings[id] = result;
                if (cachedStrings.Count == 968717515 - keyA + keyB)
                {
                    lock (cachedStrings)
                    {
                        if (reader != null)
                        {
                            reader.CloseStream();
                            reader = null;
                            sharedKey = null;
                            publicKeyToken = null;
                        }
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// If GetName throws, the name is parsed from FullName instead.
    /// </summary>
    private static AssemblyName GetAssemblyName(Assembly assembly)
    {
        try
        {
            return assembly.GetName();
        }
        catch
        {
            return new AssemblyName(assembly.FullName);
        }
    }

    /// <summary>
    /// An empty token is turned into null, so callers test a single case.
    /// </summary>
    private static byte[] GetPublicKeyToken(AssemblyName assemblyName)
    {
        byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
        if (publicKeyToken != null && publicKeyToken.Length == 0)
        {
            publicKeyToken = null;
        }
        return publicKeyToken;
    }

    /// <summary>
    /// Back-reference expansion: one flag byte covers the next eight items. A set bit means two
    /// bytes: the first byte's top six bits plus 3 give the count (3 to 66), and the remaining ten
    /// bits give the distance. For example, 0x0C 0x05 copies 6 bytes from 5 back. Copying byte by
    /// byte lets runs overlap their own output. A distance beyond what has been written stops the
    /// expansion and leaves the rest zero.
    /// </summary>
    private static void Decompress(byte[] source, int sourceIndex, byte[] destination)
    {
        int written = 0;
        // Starting at 128 makes the first shift reach 256, so a flag byte is read before the first
        // item.
        int flagBit = 128;
        int flagByte = 0;
        int total = destination.Length;
        while (written < total)
        {
            if ((flagBit = flagBit << 1) == 256)
            {
                flagBit = 1;
                flagByte = source[sourceIndex++];
            }
            if ((flagByte & flagBit) != 0)
            {
                int copyCount = (source[sourceIndex] >> 2) + 3;
                int distance = ((source[sourceIndex] << 8) | source[sourceIndex + 1]) & 0x3FF;
                sourceIndex += 2;
                int from = written - distance;
                if (from < 0)
                {
                    break;
                }
                while ((copyCount = copyCount - 1) >= 0 && written < total)
                {
                    destination[written++] = destination[from++];
                }
            }
            else
            {
                destination[written++] = source[sourceIndex++];
            }
        }
    }

    /// <summary>
    /// Little-endian reads over the resource stream, reusing one four-byte buffer for the integer
    /// reads.
    /// </summary>
    private sealed class ResourceReader
    {
        private Stream stream;

        private byte[] buffer;

        public ResourceReader(Stream stream)
        {
            this.stream = stream;
            this.buffer = new byte[4];
        }

        public Stream GetStream()
        {
            return this.stream;
        }

        public short ReadInt16()
        {
            this.Fill(2);
            return (short)(buffer[0] | (buffer[1] << 8));
        }

        public int ReadInt32()
        {
            this.Fill(4);
            return buffer[0] | (buffer[1] << 8) | (buffer[2] << 16) | (buffer[3] << 24);
        }

        private static void ThrowEndOfStream()
        {
            throw new EndOfStreamException();
        }

        /// <summary>
        /// Loops until count bytes are read and throws EndOfStreamException if the stream ends
        /// first; a single byte goes through ReadByte.
        /// </summary>
        private void Fill(int count)
        {
            int filled = 0;
            int read = 0;
            if (count == 1)
            {
                read = this.stream.ReadByte();
                if (read == -1)
                {
                    ThrowEndOfStream();
                }
                buffer[0] = (byte)read;
                return;
            }
            do
            {
                read = this.stream.Read(this.buffer, filled, count - filled);
                if (read == 0)
                {
                    ThrowEndOfStream();
                }
                filled += read;
            }
            while (filled < count);
        }

        /// <summary>
        /// Clears the fields before closing, so the reader cannot be used afterwards.
        /// </summary>
        public void CloseStream()
        {
            Stream current = this.stream;
            this.stream = null;
            current?.Close();
            this.buffer = null;
        }

        /// <summary>
        /// Unlike Fill, a stream that ends early gives a shorter array rather than an exception,
        /// trimmed to the bytes actually read.
        /// </summary>
        public byte[] ReadBytes(int count)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            byte[] result = new byte[count];
            int total = 0;
            do
            {
                int read = this.stream.Read(result, total, count);
                if (read == 0)
                {
                    break;
                }
                total += read;
                count -= read;
            }
            while (count > 0);
            if (total != result.Length)
            {
                byte[] trimmed = new byte[total];
                Buffer.BlockCopy(result, 0, trimmed, 0, total);
                result = trimmed;
            }
            return result;
        }
    }
}
