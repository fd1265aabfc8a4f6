using System;
using System.Text;
using devDept.Diagnostic;

/// <summary>
/// A buffer of bytes that a binary file is read from: written once (or filled from the file), then
/// read value by value from a position, in the byte order of <see cref="Mode"/>. Like the readers of
/// the files it serves, it has a capacity, a limit (the end of what is written) and a position.
/// </summary>
internal sealed partial class ValueReader
{
    /// <summary>The byte orders: none chosen yet, least significant byte first, most significant first.</summary>
    internal enum ReadMode
    {
        None = 0,
        Standard = 1,
        Reversed = 2
    }

    private readonly byte[] data;
    private int position;
    private int limit;
    private object owner;
    private int elementLength;

    private ValueReader(int capacity, object owner, ReadMode mode)
    {
        data = new byte[capacity];
        limit = capacity;
        this.owner = owner;
        Mode = mode;
    }

    /// <summary>A buffer of the given size, for the given reader (the one its problems are told to).</summary>
    internal static ValueReader Create(int capacity, object owner) => new ValueReader(capacity, owner, ReadMode.None);

    /// <summary>A buffer of the given size that reads in the given byte order.</summary>
    internal static ValueReader Create(int capacity, ReadMode mode) => new ValueReader(capacity, null, mode);

    /// <summary>The byte order.</summary>
    internal ReadMode Mode { get; private set; }

    internal void SetMode(ReadMode mode)
    {
        Mode = mode;
    }

    /// <summary>The reader the buffer belongs to.</summary>
    internal object GetOwner() => owner;

    internal void SetOwner(object owner)
    {
        this.owner = owner;
    }

    /// <summary>Where the problems met while reading are told.</summary>
    internal Logger Log => Logger.Instance;

    /// <summary>Keeps the length of the element being read.</summary>
    internal void SetElementLength(int length)
    {
        elementLength = length;
    }

    internal int GetPosition() => position;

    internal void SetPosition(long value)
    {
        if (value < 0 || value > limit)
            throw new ArgumentOutOfRangeException(nameof(value));
        position = (int)value;
    }

    /// <summary>Back to the start, to read what was written.</summary>
    internal void Rewind()
    {
        position = 0;
    }

    /// <summary>Ends the buffer where writing stopped and goes back to the start.</summary>
    internal void Flip()
    {
        limit = position;
        position = 0;
    }

    /// <summary>Puts the bytes at the position and moves past them.</summary>
    internal void Write(byte[] source, int offset, int count)
    {
        if (count > limit - position)
            throw new InvalidOperationException("The buffer is full.");
        Buffer.BlockCopy(source, offset, data, position, count);
        position += count;
    }

    /// <summary>Copies bytes from the position into the array and moves past them.</summary>
    internal void ReadBytes(byte[] target, int offset, int count)
    {
        Buffer.BlockCopy(Take(count), 0, target, offset, count);
    }

    internal byte[] ReadBytes(int count) => Take(count);

    /// <summary>Reads a block's length and moves past the block.</summary>
    internal void Skip()
    {
        int length = ReadInt32();
        Take(length);
    }

    internal int ReadByte() => Take(1)[0];

    internal short ReadInt16() => BitConverter.ToInt16(Ordered(2), 0);

    internal int ReadInt32() => BitConverter.ToInt32(Ordered(4), 0);

    internal long ReadInt64() => BitConverter.ToInt64(Ordered(8), 0);

    internal float ReadSingle() => BitConverter.ToSingle(Ordered(4), 0);

    /// <summary>Reads a count and that many integers.</summary>
    internal int[] ReadInt32Array()
    {
        int[] values = new int[ReadInt32()];
        for (int i = 0; i < values.Length; i++)
            values[i] = ReadInt32();
        return values;
    }

    /// <summary>Reads a count of rows and, for each, a count and that many reals.</summary>
    internal float[][] ReadSingleArrays()
    {
        float[][] rows = new float[ReadInt32()][];
        for (int i = 0; i < rows.Length; i++)
        {
            rows[i] = new float[ReadInt32()];
            for (int j = 0; j < rows[i].Length; j++)
                rows[i][j] = ReadSingle();
        }
        return rows;
    }

    /// <summary>Reads a count and that many two-byte characters.</summary>
    internal string ReadWideString()
    {
        int count = ReadInt32();
        StringBuilder text = new StringBuilder(count);
        for (int i = 0; i < count; i++)
            text.Append((char)(ushort)ReadInt16());
        return text.ToString();
    }

    /// <summary>Reads the given number of bytes as ASCII text.</summary>
    internal string ReadString(int count) => Encoding.ASCII.GetString(Take(count));

    private byte[] Take(int count)
    {
        if (count < 0 || count > limit - position)
            throw new InvalidOperationException("Read past the end of the data.");
        byte[] bytes = new byte[count];
        Buffer.BlockCopy(data, position, bytes, 0, count);
        position += count;
        return bytes;
    }

    /// <summary>The next bytes of a value, turned to this machine's byte order.</summary>
    private byte[] Ordered(int count)
    {
        byte[] bytes = Take(count);
        bool littleEndian = Mode != ReadMode.Reversed;
        if (littleEndian != BitConverter.IsLittleEndian)
            Array.Reverse(bytes);
        return bytes;
    }
}
