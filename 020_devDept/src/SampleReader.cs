/*
 * Reads fixed-size binary samples from a byte array into SampleBuffer2: 4-byte floats when the
 * BoundKind is Float and 8-byte doubles otherwise. The same size is passed to the StreamReaderBase
 * constructor. ReadSamples writes at most as many samples as fit in the buffer, the byte range and
 * the remaining record limit, adds that count to recordsRead and returns the bytes it reports
 * consumed.
 */
using System;

internal sealed class SampleReader : StreamReaderBase
{
    protected BoundKind kind = BoundKind.Float;

    public SampleReader(uint id, ChunkStream stream, BoundKind sampleKind, ulong length) : base(id, stream, (uint)(sampleKind == BoundKind.Float ? 4 : 8), length)
    {
        this.kind = sampleKind;
    }

    /// <summary>
    /// Only start 0 is accepted; any other value throws. Example for floats with end 64: available
    /// is 64 / 32 = 2, and if buffer space and the record limit allow, two values are written and
    /// 64 is returned.
    /// </summary>
    public override ulong ReadSamples(byte[] data, ulong start, ulong end)
    {
        ulong count = SampleBuffer2.GetLength() - SampleBuffer2.GetWriteIndex();
        int i;
        int j;
        int sampleSize = kind == BoundKind.Float ? 4 : 8;

        if (start != 0)
        {
            throw new Exception();
        }

        ulong available = (end - start) / (8 * (ulong)sampleSize);

        if (count > available)
        {
            count = available;
        }

        // The count is also capped by what remains between recordsRead and recordLimit, so recordsRead never passes recordLimit
        // after the update below.
        if (count > this.recordLimit - this.recordsRead)
        {
            count = this.recordLimit - this.recordsRead;
        }

        if (kind == BoundKind.Float)
        {
            for (i = 0; i < (int)count; i++)
            {
                float value = System.BitConverter.ToSingle(data, i * 4);
                SampleBuffer2.WriteSingle(value);
            }
        }
        else
        {
            for (j = 0; j < (int)count; j++)
            {
                double value = System.BitConverter.ToDouble(data, j * 8);
                SampleBuffer2.WriteDouble(value);
            }
        }

        this.recordsRead += count;

        return count * 8 * (ulong)sampleSize;
    }
}
