/*
 * Collects a fixed count of values of one element kind, either as bytes in a flat array or, for
 * text, in a string list, for a named path checked against a NamespaceReader. The expected order
 * is construction, then SetElementType to pick the kind and per-value byte stride and run
 * Validate, then Write calls. Each write fills the slot at writeIndex and advances it, and Reset
 * rewinds that index without clearing data. The byte array is allocated on the first numeric write
 * as length × stride bytes, integers are stored low byte first, and CheckCompatible compares two
 * buffers field by field.
 */
using System;
using System.Collections.Generic;

internal sealed class TypedValueBuffer
{
    /// <summary>
    /// Validate requires this reader to be open and hands it the name to parse.
    /// </summary>
    private NamespaceReader reader;
    private string name;
    /// <summary>
    /// Chooses the encoding in every write switch; it starts as Int32 and changes only in
    /// SetElementType.
    /// </summary>
    private ElementKind kind;
    private char[] typeName;
    /// <summary>
    /// Capacity in values: each write throws once writeIndex reaches it, so a buffer of length 0
    /// accepts no writes.
    /// </summary>
    private ulong length;
    private bool flagged;
    /// <summary>
    /// Read only by WriteScaled, which applies scale and offset when this is true and otherwise
    /// writes the raw integer.
    /// </summary>
    private bool scaled;
    /// <summary>
    /// Byte distance between consecutive values. It must be at least the width the kind writes: 8
    /// for Int64 and Double, 4 for Int32, UInt32 and Single, 2 for the 16-bit kinds and 1
    /// otherwise. A smaller stride makes a value spill into the next slot or past the array.
    /// </summary>
    private ulong elementSize;
    /// <summary>
    /// Next slot to fill, shared by all write methods, so mixing them fills one sequence.
    /// </summary>
    private int writeIndex;
    private System.Collections.Generic.List<string> strings;
    /// <summary>
    /// Stays null until the first numeric write.
    /// </summary>
    public byte[] Bytes;

    public TypedValueBuffer(NamespaceReader reader, string name, ulong length, bool flagged, bool scaled)
    {
        this.reader = reader;
        this.name = name;
        // elementSize stays 0 until SetElementType runs, and Validate rejects 0 for non-text
        // kinds.
        this.kind = ElementKind.Int32;
        this.length = length;
        this.flagged = flagged;
        this.scaled = scaled;
        this.typeName = null;
    }

    public void SetElementType(System.Type type, ulong blockElementCount)
    {
        // Only whether typeName is null matters to Validate; the value is the full type name, such
        // as System.Int32.
        this.typeName = new char[type.ToString().Length];
        this.typeName = type.ToString().ToCharArray();
        this.elementSize = blockElementCount;
        // Types compare exactly, so a type not listed, for example ulong or char, leaves kind at
        // its previous value.
        if (type == typeof(sbyte))
        {
            this.kind = ElementKind.Int8;
        }
        else if (type == typeof(byte))
        {
            this.kind = ElementKind.UInt8;
        }
        else if (type == typeof(short))
        {
            this.kind = ElementKind.Int16;
        }
        else if (type == typeof(ushort))
        {
            this.kind = ElementKind.UInt16;
        }
        else if (type == typeof(int))
        {
            this.kind = ElementKind.Int32;
        }
        else if (type == typeof(uint))
        {
            this.kind = ElementKind.UInt32;
        }
        else if (type == typeof(long))
        {
            this.kind = ElementKind.Int64;
        }
        else if (type == typeof(bool))
        {
            this.kind = ElementKind.Boolean;
        }
        else if (type == typeof(double))
        {
            this.kind = ElementKind.Double;
        }
        else if (type == typeof(float))
        {
            this.kind = ElementKind.Single;
        }

        // Runs after the fields are updated, so a failed check throws with the new kind and stride
        // already stored.
        this.Validate();
    }

    public string GetName()
    {
        return this.name;
    }

    private void Validate()
    {
        if (!this.reader.IsOpen())
        {
            throw new System.Exception(StringTable.GetString(-1373628681));
        }

        this.reader.ParsePath(this.name);
        // Text kinds need an existing string list, which only WriteString creates, so a text
        // buffer fails this check until it has been written to.
        if (this.kind != ElementKind.Text)
        {
            if (this.typeName == null)
            {
                throw new System.Exception();
            }

            if (this.elementSize == 0)
            {
                throw new System.Exception();
            }
        }
        else if (this.strings == null)
        {
            throw new System.Exception();
        }
    }

    public ulong GetLength()
    {
        return this.length;
    }

    public void CheckCompatible(TypedValueBuffer other)
    {
        // Throws a plain Exception on the first mismatch among name, kind, length, flag and
        // stride; scaled, the reader and the stored values are not compared.
        if (this.name != other.GetName())
        {
            throw new System.Exception();
        }

        if (this.kind != other.GetElementKind())
        {
            throw new System.Exception();
        }

        if (this.length != other.GetLength())
        {
            throw new System.Exception();
        }

        if (this.flagged != other.IsFlagged())
        {
            throw new System.Exception();
        }

        if (this.elementSize != other.GetElementSize())
        {
            throw new System.Exception();
        }
    }

    public ulong GetElementSize()
    {
        return this.elementSize;
    }

    public bool IsFlagged()
    {
        return this.flagged;
    }

    public ElementKind GetElementKind()
    {
        return this.kind;
    }

    public NamespaceReader GetSession()
    {
        return this.reader;
    }

    public void Reset()
    {
        // Only rewinds; Bytes and the string list keep their contents, and later writes overwrite
        // them slot by slot.
        this.writeIndex = 0;
    }

    /// <summary>
    /// Equals the number of values written since construction or the last Reset.
    /// </summary>
    public ulong GetWriteIndex()
    {
        return (ulong)this.writeIndex;
    }

    public void WriteSingle(float value)
    {
        // Boxing lets WriteValue convert through Convert, so a float written into an integer kind
        // rounds to nearest with ties to even: 2.5 gives 2 and 3.5 gives 4.
        this.WriteValue((object)value);
    }

    public void WriteDouble(double value)
    {
        this.WriteValue((object)value);
    }

    private void WriteValue(object value)
    {
        // The capacity check comes before allocation, so a full buffer throws without touching
        // Bytes.
        if (this.writeIndex >= (int)this.length)
        {
            throw new System.Exception(StringTable.GetString(-1373628712));
        }

        // Example: writeIndex 3 and stride 4 give byte offset 12, so an Int32 fills bytes 12 to
        // 15.
        int index = this.writeIndex * (int)this.elementSize;
        if (this.Bytes == null)
        {
            // Sized once for the whole buffer: length 10 and stride 4 give 40 bytes.
            this.Bytes = new byte[this.length * this.elementSize];
        }

        long num;
        byte[] bytes;
        int num2;
        uint num3;
        byte[] bytes2;
        switch (this.kind)
        {
            case ElementKind.Int8:
            {
                // Converts to long first and keeps the low byte, so -1 is stored as 0xFF and longs
                // outside the sbyte range wrap rather than throw.
                this.Bytes[index] = (byte)(sbyte)System.Convert.ToInt64(value);
                break;
            }
            case ElementKind.UInt8:
            {
                // Convert.ToUInt64 throws OverflowException for a negative value, so -1 is
                // rejected here, unlike in WriteInteger.
                this.Bytes[index] = (byte)System.Convert.ToUInt64(value);
                break;
            }
            case ElementKind.Int16:
            {
                short shortValue = (short)System.Convert.ToInt64(value);
                // Low byte first: 0x1234 is stored as 0x34 then 0x12.
                this.Bytes[index] = (byte)shortValue;
                this.Bytes[index + 1] = (byte)(shortValue >> 8);
                break;
            }
            case ElementKind.UInt16:
            {
                ushort ushortValue = (ushort)System.Convert.ToUInt64(value);
                this.Bytes[index] = (byte)ushortValue;
                this.Bytes[index + 1] = (byte)(ushortValue >> 8);
                break;
            }
            case ElementKind.Int32:
            {
                num2 = (int)System.Convert.ToInt64(value);
                this.Bytes[index] = (byte)num2;
                this.Bytes[index + 1] = (byte)(num2 >> 8);
                this.Bytes[index + 2] = (byte)(num2 >> 16);
                this.Bytes[index + 3] = (byte)(num2 >> 24);
                break;
            }
            case ElementKind.UInt32:
            {
                num3 = (uint)System.Convert.ToUInt64(value);
                this.Bytes[index] = (byte)num3;
                this.Bytes[index + 1] = (byte)(num3 >> 8);
                this.Bytes[index + 2] = (byte)(num3 >> 16);
                this.Bytes[index + 3] = (byte)(num3 >> 24);
                break;
            }
            case ElementKind.Int64:
            {
                num = System.Convert.ToInt64(value);
                this.Bytes[index] = (byte)num;
                this.Bytes[index + 1] = (byte)(num >> 8);
                this.Bytes[index + 2] = (byte)(num >> 16);
                this.Bytes[index + 3] = (byte)(num >> 24);
                this.Bytes[index + 4] = (byte)(num >> 32);
                this.Bytes[index + 5] = (byte)(num >> 40);
                this.Bytes[index + 6] = (byte)(num >> 48);
                this.Bytes[index + 7] = (byte)(num >> 56);
                break;
            }
            case ElementKind.Boolean:
            {
                // Any nonzero value, including NaN, is stored as 1, and zero as 0.
                this.Bytes[index] = (byte)(!(System.Convert.ToDouble(value) == 0.0) ? 1 : 0);
                break;
            }
            case ElementKind.Single:
            {
                // BitConverter follows the machine's byte order, which matches the integer cases
                // only on little-endian machines.
                bytes2 = System.BitConverter.GetBytes(System.Convert.ToSingle(value));
                this.Bytes[index] = bytes2[0];
                this.Bytes[index + 1] = bytes2[1];
                this.Bytes[index + 2] = bytes2[2];
                this.Bytes[index + 3] = bytes2[3];
                break;
            }
            case ElementKind.Double:
            {
                bytes = System.BitConverter.GetBytes(System.Convert.ToDouble(value));
                this.Bytes[index] = bytes[0];
                this.Bytes[index + 1] = bytes[1];
                this.Bytes[index + 2] = bytes[2];
                this.Bytes[index + 3] = bytes[3];
                this.Bytes[index + 4] = bytes[4];
                this.Bytes[index + 5] = bytes[5];
                this.Bytes[index + 6] = bytes[6];
                this.Bytes[index + 7] = bytes[7];
                break;
            }
            case ElementKind.Text:
            {
                // Text values go through WriteString; the numeric paths refuse them.
                throw new System.Exception(StringTable.GetString(-1373628733));
            }
            default:
            {
                throw new System.Exception(StringTable.GetString(-1373628767));
            }
        }

        // The index advances only after a value is stored, so a throwing write leaves it
        // unchanged.
        this.writeIndex++;
    }

    public void WriteScaled(long value, double scale, double offset)
    {
        // With scaling off, scale and offset are ignored and the raw value goes through
        // WriteInteger.
        if (!this.scaled)
        {
            this.WriteInteger(value);
            return;
        }

        if (this.writeIndex >= (int)this.length)
        {
            throw new System.Exception(StringTable.GetString(-1373628810));
        }

        if (this.Bytes == null)
        {
            this.Bytes = new byte[this.length * this.elementSize];
        }

        int index = this.writeIndex * (int)this.elementSize;
        // Floating kinds keep value × scale + offset as is, while integer kinds round half up with
        // Floor(x + 0.5): 7 × 0.5 = 3.5 gives 4, and -7 × 0.5 = -3.5 gives -3.
        double scaledValue = this.kind == ElementKind.Single || this.kind == ElementKind.Double
            ? value * scale + offset
            : System.Math.Floor(value * scale + offset + 0.5);
        long num3;
        int num4;
        uint num5;
        float single;
        double doubleValue;
        switch (this.kind)
        {
            case ElementKind.Int8:
            {
                // Casting a double outside the target range gives an unspecified result in C#'s
                // unchecked context, with no exception.
                this.Bytes[index] = (byte)(sbyte)scaledValue;
                break;
            }
            case ElementKind.UInt8:
            {
                this.Bytes[index] = (byte)scaledValue;
                break;
            }
            case ElementKind.Int16:
            {
                short shortValue = (short)scaledValue;
                this.Bytes[index] = (byte)shortValue;
                this.Bytes[index + 1] = (byte)(shortValue >> 8);
                break;
            }
            case ElementKind.UInt16:
            {
                ushort ushortValue = (ushort)scaledValue;
                this.Bytes[index] = (byte)ushortValue;
                this.Bytes[index + 1] = (byte)(ushortValue >> 8);
                break;
            }
            case ElementKind.Int32:
            {
                num4 = (int)scaledValue;
                this.Bytes[index] = (byte)num4;
                this.Bytes[index + 1] = (byte)(num4 >> 8);
                this.Bytes[index + 2] = (byte)(num4 >> 16);
                this.Bytes[index + 3] = (byte)(num4 >> 24);
                break;
            }
            case ElementKind.UInt32:
            {
                num5 = (uint)scaledValue;
                this.Bytes[index] = (byte)num5;
                this.Bytes[index + 1] = (byte)(num5 >> 8);
                this.Bytes[index + 2] = (byte)(num5 >> 16);
                this.Bytes[index + 3] = (byte)(num5 >> 24);
                break;
            }
            case ElementKind.Int64:
            {
                num3 = (long)scaledValue;
                this.Bytes[index] = (byte)num3;
                this.Bytes[index + 1] = (byte)(num3 >> 8);
                this.Bytes[index + 2] = (byte)(num3 >> 16);
                this.Bytes[index + 3] = (byte)(num3 >> 24);
                this.Bytes[index + 4] = (byte)(num3 >> 32);
                this.Bytes[index + 5] = (byte)(num3 >> 40);
                this.Bytes[index + 6] = (byte)(num3 >> 48);
                this.Bytes[index + 7] = (byte)(num3 >> 56);
                break;
            }
            case ElementKind.Boolean:
            {
                this.Bytes[index] = (byte)(!(scaledValue == 0.0) ? 1 : 0);
                break;
            }
            case ElementKind.Single:
            {
                single = (float)scaledValue;
                // A finite double beyond float range turns into Infinity on the cast, so 1e39 is
                // rejected here along with NaN.
                if (float.IsNaN(single) || float.IsInfinity(single))
                {
                    throw new System.Exception(StringTable.GetString(-1373628836));
                }

                // Copies the four BitConverter bytes in machine byte order.
                System.Buffer.BlockCopy((System.Array)System.BitConverter.GetBytes(single), 0, (System.Array)this.Bytes, index, 4);
                break;
            }
            case ElementKind.Double:
            {
                doubleValue = scaledValue;
                if (double.IsNaN(doubleValue) || double.IsInfinity(doubleValue))
                {
                    throw new System.Exception(StringTable.GetString(-1373628862));
                }

                System.Buffer.BlockCopy((System.Array)System.BitConverter.GetBytes(doubleValue), 0, (System.Array)this.Bytes, index, 8);
                break;
            }
        }

        this.writeIndex++;
    }

    /// <summary>
    /// Uses the same slot layout as WriteValue, but values are cast from long directly, so integer
    /// kinds keep only the low bytes: 300 into UInt8 stores 44 and -1 stores 255.
    /// </summary>
    public void WriteInteger(long value)
    {
        if (this.writeIndex >= (int)this.length)
        {
            throw new System.Exception(StringTable.GetString(-1373628712));
        }

        int index = this.writeIndex * (int)this.elementSize;
        if (this.Bytes == null)
        {
            this.Bytes = new byte[this.length * this.elementSize];
        }

        long num3;
        int num4;
        uint num5;
        float single;
        double doubleValue;
        switch (this.kind)
        {
            case ElementKind.Int8:
            {
                this.Bytes[index] = (byte)(sbyte)value;
                break;
            }
            case ElementKind.UInt8:
            {
                this.Bytes[index] = (byte)value;
                break;
            }
            case ElementKind.Int16:
            {
                short shortValue = (short)value;
                this.Bytes[index] = (byte)shortValue;
                this.Bytes[index + 1] = (byte)(shortValue >> 8);
                break;
            }
            case ElementKind.UInt16:
            {
                ushort ushortValue = (ushort)value;
                this.Bytes[index] = (byte)ushortValue;
                this.Bytes[index + 1] = (byte)(ushortValue >> 8);
                break;
            }
            case ElementKind.Int32:
            {
                num4 = (int)value;
                this.Bytes[index] = (byte)num4;
                this.Bytes[index + 1] = (byte)(num4 >> 8);
                this.Bytes[index + 2] = (byte)(num4 >> 16);
                this.Bytes[index + 3] = (byte)(num4 >> 24);
                break;
            }
            case ElementKind.UInt32:
            {
                num5 = (uint)value;
                this.Bytes[index] = (byte)num5;
                this.Bytes[index + 1] = (byte)(num5 >> 8);
                this.Bytes[index + 2] = (byte)(num5 >> 16);
                this.Bytes[index + 3] = (byte)(num5 >> 24);
                break;
            }
            case ElementKind.Int64:
            {
                num3 = value;
                this.Bytes[index] = (byte)num3;
                this.Bytes[index + 1] = (byte)(num3 >> 8);
                this.Bytes[index + 2] = (byte)(num3 >> 16);
                this.Bytes[index + 3] = (byte)(num3 >> 24);
                this.Bytes[index + 4] = (byte)(num3 >> 32);
                this.Bytes[index + 5] = (byte)(num3 >> 40);
                this.Bytes[index + 6] = (byte)(num3 >> 48);
                this.Bytes[index + 7] = (byte)(num3 >> 56);
                break;
            }
            case ElementKind.Boolean:
            {
                this.Bytes[index] = (byte)(value != 0L ? 1 : 0);
                break;
            }
            case ElementKind.Single:
            {
                // Longs above 2^24 may lose precision: 16777217 becomes 16777216.
                single = (float)value;
                if (float.IsNaN(single) || float.IsInfinity(single))
                {
                    throw new System.Exception(StringTable.GetString(-1373628887));
                }

                System.Buffer.BlockCopy((System.Array)System.BitConverter.GetBytes(single), 0, (System.Array)this.Bytes, index, 4);
                break;
            }
            case ElementKind.Double:
            {
                // Doubles hold every long up to 2^53 exactly; larger values may round.
                doubleValue = (double)value;
                if (double.IsNaN(doubleValue) || double.IsInfinity(doubleValue))
                {
                    throw new System.Exception(StringTable.GetString(-1373628916));
                }

                System.Buffer.BlockCopy((System.Array)System.BitConverter.GetBytes(doubleValue), 0, (System.Array)this.Bytes, index, 8);
                break;
            }
            case ElementKind.Text:
            {
                throw new System.Exception(StringTable.GetString(-1373628733));
            }
            default:
            {
                throw new System.Exception(StringTable.GetString(-1373628767));
            }
        }

        this.writeIndex++;
    }

    public void WriteString(string value)
    {
        // Only Text buffers accept strings, and the same length cap applies.
        if (this.kind != ElementKind.Text)
        {
            throw new System.Exception();
        }

        if (this.writeIndex >= (int)this.length)
        {
            throw new System.Exception();
        }

        if (this.strings == null)
        {
            this.strings = new System.Collections.Generic.List<string>();
        }

        // Pads with nulls until the list reaches writeIndex + 1 entries. After a Reset the
        // existing entries are overwritten, so a list of 3 with writeIndex 0 gains nothing and
        // slot 0 is replaced.
        while (this.strings.Count <= this.writeIndex)
        {
            this.strings.Add(null);
        }

        this.strings[this.writeIndex] = value;
        this.writeIndex++;
    }
}
