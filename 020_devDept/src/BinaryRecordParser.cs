/// <summary>
/// Reads a tag-driven binary stream into a Document2. A known magic prefix picks a number that
/// serves both as the detected result and as the byte offset where reading starts. A header then
/// gives the Id, name, description and optional scale, and a loop turns type-tagged values into
/// Section entries. One position cursor is advanced by every Read helper, so calls must follow the
/// stream order. Problems end up in ErrorMessage; only index and argument exceptions from reading
/// past the data are caught and converted.
/// </summary>
internal sealed class BinaryRecordParser
{
    private readonly byte[] data;

    private int position;

    public BinaryRecordParser(byte[] data)
    {
        this.data = data;
    }

    /// <summary>
    /// True when either magic prefix is present; a null or too-short array gives false.
    /// </summary>
    public static bool HasSignature(byte[] data)
    {
        return DetectVersion(data) > 0;
    }

    public Document2 Parse()
    {
        Document2 result = new Document2();
        // Set before any check, so it is true on every returned document, failed ones included.
        result.IsEnabled = true;
        int num = DetectVersion(data);
        if (num <= 0)
        {
            result.ErrorMessage = StringTable.GetString(-1373243904);
            return result;
        }
        // Reading starts at the offset equal to the detected number, 15 or 14.
        position = num;
        try
        {
            ReadHeader(result);
            ReadSections(result);
        }
        catch (System.Exception ex) when (ex is System.IndexOutOfRangeException || ex is System.ArgumentException)
        {
            // Reading past the end throws IndexOutOfRangeException from array indexing or
            // ReadString, or an ArgumentException from BitConverter; the message gets the cursor
            // position at the failure.
            result.ErrorMessage = StringTable.GetString(-1373243420) + position;
        }
        return result;
    }

    private static int DetectVersion(byte[] data)
    {
        if (StartsWith(data, StringTable.GetString(-1373243456))) return 15;
        if (StartsWith(data, StringTable.GetString(-1373243478))) return 14;
        return 0;
    }

    /// <summary>
    /// Compares each char of magic, cast to byte, with the leading bytes of data.
    /// </summary>
    private static bool StartsWith(byte[] data, string magic)
    {
        if (data == null || data.Length < magic.Length) return false;
        for (int i = 0; i < magic.Length; i++)
        {
            if (data[i] != (byte)magic[i]) return false;
        }
        return true;
    }

    private void ReadHeader(Document2 result)
    {
        result.Id = ReadInt32();
        // The name tag is searched for in a window starting 12 bytes after the Id, up to 20 bytes
        // long and cut at the data end. Example: start offset 15 puts the Id at bytes 15..18 and
        // scans bytes 31..50 for byte 7.
        int i = position + 12;
        int num = System.Math.Min(position + 32, data.Length);
        for (; i < num && data[i] != 7; i++)
        {
        }
        // Without a byte 7 in the window, the cursor jumps to the end so the section loop does not
        // run.
        if (i >= num)
        {
            result.ErrorMessage = StringTable.GetString(-1373243497);
            position = data.Length;
            return;
        }
        position = i;
        // Each of these strings must start with tag byte 7 and a one-byte length; the third is
        // read only to move past it.
        result.Name = ReadTaggedString();
        result.Description = ReadTaggedString();
        ReadTaggedString();
        // A first 6-tagged double becomes Scale, and any further 6-tagged doubles are consumed and
        // dropped; PeekByte gives -1 at the end, which stops both checks.
        if (PeekByte() == 6)
        {
            position++;
            result.Scale = ReadDouble();
        }
        while (PeekByte() == 6)
        {
            position++;
            ReadDouble();
        }
    }

    /// <summary>
    /// Builds one Section at a time until tag 17 closes it; a Section still open when the loop ends
    /// is never added. num is the list depth, raised by 15 and lowered by 16 but never below zero,
    /// and list collects strings with tag 14 seen outside any list.
    /// </summary>
    private void ReadSections(Document2 doc)
    {
        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
        Section section = null;
        int num = 0;
        while (position < data.Length)
        {
            if (section == null)
            {
                section = new Section();
                list.Clear();
                num = 0;
            }
            // Every case continues the loop; only a tag byte with no case falls through to the
            // error below.
            switch (data[position++])
            {
                case 2:
                    section.Entries.Add(TypedValue.FromInteger(ReadByte()));
                    continue;
                case 3:
                    section.Entries.Add(TypedValue.FromInteger(ReadInt16()));
                    continue;
                case 4:
                    section.Entries.Add(TypedValue.FromInteger(ReadInt32()));
                    continue;
                case 21:
                    section.Entries.Add(TypedValue.FromIndex(ReadInt32()));
                    continue;
                case 5:
                    // The 4-byte float is widened to double.
                    section.Entries.Add(TypedValue.FromDouble(ReadSingle()));
                    continue;
                case 6:
                case 23:
                    section.Entries.Add(TypedValue.FromDouble(ReadDouble()));
                    continue;
                case 7:
                    section.Entries.Add(TypedValue.FromName(ReadShortString()));
                    continue;
                case 18:
                    {
                        // Tag 18 carries a 4-byte length, unlike tag 7, whose length is one byte.
                        int length2 = ReadInt32();
                        section.Entries.Add(TypedValue.FromName(ReadString(length2)));
                        continue;
                    }
                case 10:
                    section.Entries.Add(TypedValue.FromBoolean(true));
                    continue;
                case 11:
                    section.Entries.Add(TypedValue.FromBoolean(false));
                    continue;
                case 12:
                    section.Entries.Add(TypedValue.FromHandle(ReadInt32()));
                    continue;
                case 15:
                    section.Entries.Add(new TypedValue { valueKind = RecordKind.ListBegin });
                    num++;
                    continue;
                case 16:
                    section.Entries.Add(new TypedValue { valueKind = RecordKind.ListEnd });
                    if (num > 0) num--;
                    continue;
                case 19:
                case 20:
                    // Tags 19 and 20 each add three separate double entries.
                    section.Entries.Add(TypedValue.FromDouble(ReadDouble()));
                    section.Entries.Add(TypedValue.FromDouble(ReadDouble()));
                    section.Entries.Add(TypedValue.FromDouble(ReadDouble()));
                    continue;
                case 14:
                    {
                        string text2 = ReadShortString();
                        // Inside a list the string is a plain entry; outside a list it becomes one
                        // part of the section tag.
                        if (num > 0)
                        {
                            section.Entries.Add(TypedValue.FromString(text2));
                        }
                        else
                        {
                            list.Add(text2);
                        }
                        continue;
                    }
                case 13:
                    {
                        string text = ReadShortString();
                        if (num > 0)
                        {
                            section.Entries.Add(TypedValue.FromString(text));
                            continue;
                        }
                        // Adds the last part, sets Tag to all parts joined with the separator
                        // string, then clears list. Four Tag values end the whole read at once,
                        // with no error message and without adding this section.
                        list.Add(text);
                        section.Tag = string.Join(StringTable.GetString(-1373331434), list.ToArray());
                        list.Clear();
                        if (section.Tag == StringTable.GetString(-1373243537) || section.Tag == StringTable.GetString(-1373243562)) return;
                        if (section.Tag == StringTable.GetString(-1373243584) || section.Tag == StringTable.GetString(-1373243615)) return;
                        continue;
                    }
                case 17:
                    // Moves leading offset entries into properties, hands the Section to the
                    // document, and sets section to null so the next pass starts a fresh one.
                    doc.AddEntry(ApplyOffsets(section, doc.Id));
                    section = null;
                    continue;
            }
            // The message names the unknown tag byte and its offset, position - 1, since the
            // switch has already advanced the cursor.
            doc.ErrorMessage = StringTable.GetString(-1373243647) + data[position - 1].ToString(StringTable.GetString(-1373243162)) + StringTable.GetString(-1373347861) + (position - 1);
            return;
        }
        // Reached only when the data runs out without one of the four ending tags.
        doc.ErrorMessage = StringTable.GetString(-1373243169);
    }

    /// <summary>
    /// A leading Handle entry becomes StartOffset; for ver 700 or more, a following Integer becomes
    /// EndOffset; the moved entries are removed. Example: Handle 31, Integer 40 and Name with ver
    /// 800 give StartOffset 31 and EndOffset 40 and leave only Name; with ver 600, only the Handle
    /// moves.
    /// </summary>
    private static Section ApplyOffsets(Section ent, int ver)
    {
        int num = 0;
        if (ent.Entries.Count > 0 && ent.Entries[0].valueKind == RecordKind.Handle)
        {
            ent.StartOffset = ent.Entries[0].longValue;
            num = 1;
            if (ver >= 700 && ent.Entries.Count > 1 && ent.Entries[1].valueKind == RecordKind.Integer)
            {
                ent.EndOffset = ent.Entries[1].longValue;
                num = 2;
            }
        }
        if (num > 0)
        {
            ent.Entries.RemoveRange(0, num);
        }
        return ent;
    }

    private int PeekByte()
    {
        if (position >= data.Length) return -1;
        return data[position];
    }

    private byte ReadByte()
    {
        return data[position++];
    }

    private short ReadInt16()
    {
        // Little-endian; the cast to short makes values from 0x8000 up negative.
        short result = (short)(data[position] | (data[position + 1] << 8));
        position += 2;
        return result;
    }

    private int ReadInt32()
    {
        // Little-endian, assembled from four bytes whatever the platform.
        int result = (data[position] | (data[position + 1] << 8) | (data[position + 2] << 16)) | (data[position + 3] << 24);
        position += 4;
        return result;
    }

    private float ReadSingle()
    {
        // BitConverter reads in the machine's byte order, unlike the integer readers above.
        float result = System.BitConverter.ToSingle(data, position);
        position += 4;
        return result;
    }

    private double ReadDouble()
    {
        double result = System.BitConverter.ToDouble(data, position);
        position += 8;
        return result;
    }

    private string ReadShortString()
    {
        // The length is one unsigned byte, so at most 255 characters.
        int length = data[position++];
        return ReadString(length);
    }

    private string ReadTaggedString()
    {
        // A missing tag byte throws IndexOutOfRangeException, so Parse reports it along with the
        // position.
        if (data[position] != 7) throw new System.IndexOutOfRangeException();
        position++;
        return ReadShortString();
    }

    private string ReadString(int length)
    {
        // A negative or overlong length throws before decoding; ASCII decoding turns bytes above
        // 127 into '?'.
        if (length < 0 || position + length > data.Length) throw new System.IndexOutOfRangeException();
        string @string = System.Text.Encoding.ASCII.GetString(data, position, length);
        position += length;
        return @string;
    }
}
