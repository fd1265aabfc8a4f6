/// <summary>
/// Decodes bit-packed integer sequences, describes entity records and STEP-style labels, looks up
/// resource strings, keeps a weighted running value and gamma-based weights, and moves diagonal
/// blocks of a matrix whose diagonal holds 1x1 and 2x2 blocks. Each decoder reads from the chunk's
/// BitReader2, and the two delta decoders also check their result against the chunk's declared bit
/// count and value count. GridLabel and RunLengthLabel are parsed in two Parse calls: the first
/// turns entity text into reference ids, and the second looks those ids up in the entry dictionary.
/// Their WriteTo methods write point entities before their own line. SchurReorderer moves a block
/// toward a target row by repeated adjacent swaps through Kernel2 and reports the block's final row
/// in last.
/// </summary>
internal sealed class IntSequenceDecoder
{
    public IntSequenceDecoder() { }
    /// <summary>
    /// Each value starts with a flag bit. A 0 reuses the current width. A 1 is followed by a
    /// direction bit, then the width moves by 2 (up if the direction is 1, down if 0) and keeps
    /// moving while the next bit equals the direction. The first bit that differs ends the change
    /// and is consumed. The width starts at 0 and carries over from one value to the next, so a
    /// constant-width stream costs one flag bit per value.
    /// </summary>
    public static System.Collections.Generic.IList<int> DecodeSignedRuns(BitChunkReader chunk) { int value, adjustedValue;
        BitReader2 reader = chunk.GetReader(); int width = 0;
        System.Collections.Generic.List<int> values = new System.Collections.Generic.List<int>();
        // Reading stops only when no bits remain, so the list length is set by the stream alone
        // and is not checked against any expected count.
        while (reader.GetLength() - reader.GetPosition() > 0)
        {
            if (reader.ReadBits(1) == 0)
            {
                // Reads width bits and sign-extends them by shifting them to the top of the int
                // and arithmetically back. Example with width 4 and bits 1011: 11 << 28 then >> 28
                // gives -5. A width of 0 reads nothing and yields 0.
                value = -1; if (width == 0) { value = 0; } else { value = reader.ReadBits(width); value <<= 32 - width; value >>= 32 - width; }
                values.Add(value);
            }
            else
            {
                // A direction of 1 widens and 0 narrows. The loop runs at least once, so every 1
                // flag changes the width by at least 2.
                System.Int32 direction = reader.ReadBits(1);
                do
                {
                    if (direction == 1)
                        width += 2;
                    else
                        width -= 2;
                }
                while (reader.ReadBits(1) == direction);
                adjustedValue = -1; if (width == 0) { adjustedValue = 0; } else { adjustedValue = reader.ReadBits(width); adjustedValue <<= 32 - width; adjustedValue >>= 32 - width; }
                values.Add(adjustedValue);
            }
        }
        return values;
    }
    /// <summary>
    /// Two layouts are chosen by the first bit. Layout 0 gives every value the same unsigned offset
    /// width from a signed minimum. Layout 1 splits the values into runs, and each run's signed
    /// width is reached by adding escape-coded steps to the previous run's width. Either way the
    /// stream must end exactly at the chunk's bit count with exactly the expected number of values,
    /// otherwise ArgumentException is thrown.
    /// </summary>
    public static System.Collections.Generic.IList<int> DecodeDeltaPacked(BitChunkReader chunk) {
        BitReader2 reader = chunk.GetReader(); System.Collections.Generic.List<System.Int32> values = new System.Collections.Generic.List<System.Int32>();
        int start = 0;
        // The value of GetFallbackBits is used as the number of values the chunk must yield.
        System.Int32 expectedCount = chunk.GetFallbackBits();
        int value;
        int stepBits;
        int valueBits;
        int runLength;
        System.Int32 expectedBits = chunk.GetBitCount();
        if (reader.ReadBits(1) == 0)
        {
            // The two 6-bit fields give the bit widths of the signed minimum and of the signed
            // maximum that follow.
            System.Int32 minBits = reader.ReadBits(6);
            System.Int32 maxBits = reader.ReadBits(6);
            start = reader.ReadSignedBits(minBits);
            // The offset width covers the spread between maximum and minimum. Example: start 10
            // and maximum 17 give a spread of 7, BitsFor(7) is 3, and each value is 3 unsigned
            // bits added to 10.
            System.Int32 deltaBits = IntSequenceDecoder.BitsFor(reader.ReadSignedBits(maxBits) - start);
            // With deltaBits 0 every value equals start and no bits are read, so the loop must
            // stop on the count alone. Otherwise the loop also keeps reading until the bit budget
            // is used, and the final check then rejects any extra values.
            while (values.Count < expectedCount || (deltaBits > 0 && reader.GetPosition() < expectedBits))
            {
                value = reader.ReadBits(deltaBits);
                value += start;
                values.Add(value);
            }
        }
        else
        {
            // Layout 1 header: a 32-bit signed base added to every value, a 3-bit step width, and
            // a 3-bit run-length width.
            System.Int32 baseValue = reader.ReadSignedBits(32);
            stepBits = reader.ReadBits(3);
            System.Int32 runBits = reader.ReadBits(3);
            // The escapes are the smallest and largest signed values in stepBits bits. Example
            // with stepBits 3: lowEscape is -4 and highEscape is 3. A step equal to either escape
            // means another step follows, so large width changes are sums of steps.
            int lowEscape = -(1 << stepBits - 1);
            System.Int32 highEscape = (1 << stepBits - 1) - 1;
            // valueBits is not reset per run, so each run's width is relative to the previous
            // run's width.
            valueBits = 0;
            start = 0;
            for (; start < expectedCount && reader.GetPosition() < expectedBits; )
            {
                // Example with stepBits 3 and a current width of 0: steps 3 then 2 give width 5.
                // The 3 is an escape, so the 2 is read, and the 2 ends the chain.
                do
                {
                    value = reader.ReadSignedBits(stepBits);
                    valueBits += value;
                }
                while ((value == lowEscape || value == highEscape) && reader.GetPosition() < expectedBits);
                // A width outside 0..32 cannot be read into an int, so the stream is rejected.
                if (valueBits < 0 || valueBits > 32)
                    throw new System.ArgumentException(StringTable.GetString(-1373309774));
                // A run length of 0 is allowed and only changes the width for the next run.
                runLength = reader.ReadBits(runBits);
                for (int index = start; index < start + runLength; index++)
                {
                    values.Add(reader.ReadSignedBits(valueBits) + baseValue);
                }
                start += runLength;
            }
        }
        // Both checks are needed: the layout 0 loop can overshoot the count, and layout 1 can stop
        // early when the bits run out.
        if (reader.GetPosition() != expectedBits || values.Count != expectedCount)
            throw new System.ArgumentException(StringTable.GetString(-1373309774));
        return values;
    }
    /// <summary>
    /// Same two layouts and checks as DecodeDeltaPacked, with a smaller header. The minimum,
    /// maximum and base are 4-bit-group variable-length ints, and the step and run-length widths
    /// are fixed at 4 bits.
    /// </summary>
    public static System.Collections.Generic.IList<int> DecodeDeltaPackedSmall(BitChunkReader chunk) {
        BitReader2 reader = chunk.GetReader(); System.Collections.Generic.List<System.Int32> values = new System.Collections.Generic.List<System.Int32>();
        int start = 0;
        System.Int32 expectedCount = chunk.GetFallbackBits();
        int value;
        System.Int32 stepBits;
        int valueBits;
        int runLength;
        System.Int32 expectedBits = chunk.GetBitCount();
        if (reader.ReadBits(1) == 0)
        {
            System.Int32 minValue = IntSequenceDecoder.ReadVarInt(reader, 4);
            // The spread is taken as unsigned, so its bit length is the position of its highest
            // set bit. Example: minimum -3 and maximum 4 give a spread of 7, which needs 3 bits.
            System.Int32 deltaBits = IntSequenceDecoder.BitLength((System.UInt32)(IntSequenceDecoder.ReadVarInt(reader, 4) - minValue));
            while (values.Count < expectedCount || (deltaBits > 0 && reader.GetPosition() < expectedBits))
            {
                value = reader.ReadBits(deltaBits);
                value += minValue;
                values.Add(value);
            }
        }
        else
        {
            System.Int32 baseValue = IntSequenceDecoder.ReadVarInt(reader, 4);
            stepBits = 4;
            System.Int32 runBits = 4;
            // With 4-bit steps the escapes are -8 and 7.
            System.Int32 lowEscape = -(1 << stepBits - 1);
            System.Int32 highEscape = (1 << stepBits - 1) - 1;
            valueBits = 0;
            start = 0;
            for (; start < expectedCount && reader.GetPosition() < expectedBits; )
            {
                do
                {
                    value = reader.ReadSignedBits(stepBits);
                    valueBits += value;
                }
                while ((value == lowEscape || value == highEscape) && reader.GetPosition() < expectedBits);
                if (valueBits < 0 || valueBits > 32)
                    throw new System.ArgumentException(StringTable.GetString(-1373309822));
                runLength = reader.ReadBits(runBits);
                for (int index = start; index < start + runLength; index++)
                {
                    values.Add(reader.ReadSignedBits(valueBits) + baseValue);
                }
                start += runLength;
            }
        }
        if (reader.GetPosition() != expectedBits || values.Count != expectedCount)
            throw new System.ArgumentException(StringTable.GetString(-1373309822));
        return values;
    }
    /// <summary>
    /// Groups are stored lowest first, each followed by a continuation bit, and the result is
    /// sign-extended from the total bits read. Example with groupBits 4: group 1111 followed by 0
    /// gives 15 in 4 bits, which sign-extends to -1. Groups 0011 and 0001 give 0x13, which is 19 in
    /// 8 bits, and its sign bit is 0.
    /// </summary>
    private static int ReadVarInt(BitReader2 reader, int groupBits)
    {
        int result = 0;
        int groups = 0;

        int more;

        do
        {
            var part = reader.ReadBits(groupBits);
            // Beyond 32 bits the shift count wraps modulo 32 under C# shift rules, so more than 8
            // groups of 4 bits overlap earlier bits.
            part <<= groups * groupBits;
            result |= part;
            more = reader.ReadBits(1);
            groups++;
        }
        while (more != 0);

        int totalBits = groups * groupBits;
        // At 32 or more bits no sign extension is needed, and a shift of 0 would change nothing
        // anyway.
        if (totalBits < 32)
        {
            result <<= 32 - totalBits;
            result >>= 32 - totalBits;
        }
        return result;
    }

    /// <summary>
    /// Returns the number of bits needed to hold the magnitude, capped at 31. Example: 8 passes the
    /// limits 1, 2, 4 and 8 before limit 16 exceeds it, which gives 4 bits. Zero gives 0.
    /// </summary>
    private static int BitsFor(int value)
    {
        if ((value = System.Math.Abs(value)) == 0)
        {
            return 0;
        }
        int limit = 1; int bits = 0;
        while (limit <= value && bits < 31)
        {
            limit = (limit << 1);
            bits++;
        }
        return bits;
    }

    /// <summary>
    /// Counts right shifts until the value is zero, which equals the position of its highest set
    /// bit. Example: 7 gives 3 and 8 gives 4. Zero gives 0.
    /// </summary>
    private static int BitLength(System.UInt32 value)
    {
        int result = 0;
        while (value != 0)
        {
            result++;
            value >>= 1;
        }

        return result;
    }
}
/// <summary>
/// Holds two corner points and a list of entities.
/// </summary>
internal class EntityBounds
{
    public devDept.Geometry.Point3D Min;
    public devDept.Geometry.Point3D Max;
    public System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> Entities;
    public EntityBounds() { }
    /// <summary>
    /// The size is built from the Min and Max corners, so both must be set before the call.
    /// </summary>
    public devDept.Geometry.Size3D ComputeSize() { return new devDept.Geometry.Size3D(this.Min, this.Max); }
}
/// <summary>
/// A set of plain counters and ids with an owning BitArrayList.
/// </summary>
internal sealed class ReaderState
{
    public System.Int32 Count;
    public System.Int32 Position;
    public System.Int32 FirstId;
    public System.Int32 LastId;
    public System.Int32 Flags;
    public System.Int32 Mode;
    public System.Int64 Timestamp;
    public BitArrayList Owner;
    public ReaderState()
    {
        Count = 0;
        Mode = 0;
        Position = 0;
        Flags = 0;
        // FirstId and LastId start at -1, while every other counter starts at 0.
        FirstId = -1;
        LastId = -1;
        Timestamp = 0;
    }
}
/// <summary>
/// An EntityBase that carries an index and a 3D point and wraps a target entity, with type number
/// 122.
/// </summary>
internal sealed class CoordinateLabel : EntityBase
{
    public int Index;
    public devDept.Geometry.Point3D Position;
    private EntityBase target;
    public CoordinateLabel(EntityBase entity, devDept.Geometry.Point3D position, string name) : base(StringTable.GetString(-1373256674), false, name, System.Drawing.Color.Black) { target = entity; Position = position; TypeNumber = 122; TypeLabel = StringTable.GetString(-1373255287); }

    public CoordinateLabel(EntityBase entity, devDept.Geometry.Point3D position, bool visible, string name, System.Drawing.Color color) : base(StringTable.GetString(-1373256674), visible, name, color) { target = entity; Position = position; TypeNumber = 122; TypeLabel = StringTable.GetString(-1373255287); }

    public CoordinateLabel(System.Int32 arg1, System.Int32 arg2, System.Int32 arg3, System.Int32 arg4, System.Boolean flag1, System.Boolean flag2, System.Int32 arg5) : base(arg1, arg2, arg3, arg4, flag1, flag2, arg5)
    {
    }
    /// <summary>
    /// Appends the index and the X, Y and Z coordinates after the base fields. Commas separate them
    /// and a semicolon ends the record. Deserialize reads them back from fields 1 to 4.
    /// </summary>
    public override void Serialize(System.Collections.Generic.Dictionary<System.String, System.Int32> ids)
    {
        base.Serialize(ids);
        AppendInteger(Index, ',');
        AppendDouble(this.Position.X, ','); AppendDouble(this.Position.Y, ','); AppendDouble(this.Position.Z, ';');
    }
    public override void Deserialize(System.String record, System.Collections.Generic.List<EntityBase> entities)
    {
        // fields[0] is skipped, and fields 1 to 4 must exist or the indexing throws.
        string[] fields = EntityBase.SplitFields(record);
        this.Index = FieldFormat.ParseIntField(fields[1]);
        // The child link is made from the parsed index before the position is parsed.
        LinkChild(this.Index, entities);
        this.Position = new devDept.Geometry.Point3D(devDept.Geometry.Utility.DoubleParse(fields[2]), devDept.Geometry.Utility.DoubleParse(fields[3]), devDept.Geometry.Utility.DoubleParse(fields[4]));
    }
    /// <summary>
    /// The base and target entities read the same text with a shared id. Index records the id after
    /// the target has read and before AssignPosition runs, so this order sets which id Index gets.
    /// </summary>
    public override void Read(ref System.Int32 id, string text)
    {
        base.Read(ref id, text);
        target.Read(ref id, text);
        Index = id;
        target.AssignPosition(ref id);
        target.SetStatus(StringTable.GetString(-1373268378));
        // The target is added to OwnedEntities on each call, so calling Read twice adds it twice.
        OwnedEntities.Add(target);
    }
}
/// <summary>
/// A lazily created single ResourceManager over this type's assembly, used for string and object
/// lookups.
/// </summary>
internal sealed class ResourceLookup
{
    private static ResourceLookup instance;
    private System.Resources.ResourceManager resourceManager;
    internal ResourceLookup()
    {
        resourceManager = new System.Resources.ResourceManager(StringTable.GetString(-1373581391), base.GetType().Assembly);
    }
    private static ResourceLookup GetInstance()
    {
        // Two threads can each build an instance. CompareExchange keeps only the first one stored,
        // and the code returns the stored field, so every caller gets the same object.
        if (instance == null)
        {
            ResourceLookup created = new ResourceLookup();
            System.Threading.Interlocked.CompareExchange<ResourceLookup>(ref instance, created, null);
        }
        return instance;
    }
    private static System.Globalization.CultureInfo GetCulture()
    {
        // A null culture makes ResourceManager use the current UI culture.
        return null;
    }
    public static System.Resources.ResourceManager GetResourceManager()
    {
        return GetInstance().resourceManager;
    }
    public static string Format(string name, object[] args)
    {
        ResourceLookup lookup = GetInstance();
        if (lookup == null)
        {
            return null;
        }
        // Without arguments the raw resource string is returned unformatted, so braces in it are
        // not treated as placeholders.
        string text = lookup.resourceManager.GetString(name, GetCulture()); if (args == null || args.Length == 0) { return text; } for (int i = 0; i < args.Length; i++)
        {
            if (!(args[i] is string argText))
            {
                continue;
            }

            // A string argument over 1024 characters is replaced in the caller's own array by its
            // first 1021 characters plus a table suffix, so the caller sees the shortened value
            // afterwards.
            if (argText.Length > 1024)
            {
                args[i] = argText.Substring(0, 1021) + StringTable.GetString(-1373581418);
            }
        }
        // Placeholders are filled using the current culture, while the lookup itself used the UI
        // culture.
        return string.Format(System.Globalization.CultureInfo.CurrentCulture, text, args);
    }
    public static string Lookup(string name)
    {
        // The null-conditional operator makes this return null if no instance exists.
        return GetInstance()?.resourceManager.GetString(name, GetCulture());
    }
    public static string LookupOrFalse(string name, out bool found)
    {
        found = false;
        return ResourceLookup.Lookup(name);
    }
    public static object GetObject(string name)
    {
        return GetInstance()?.resourceManager.GetObject(name, GetCulture());
    }
}
/// <summary>
/// A STEP entry holding a grid of point references with width, height, a form string and three
/// boolean flags. It is parsed in stages and can be written back out.
/// </summary>
internal sealed class GridLabel : EntryBase
{
    private System.Collections.Generic.List<System.Collections.Generic.List<int>> itemIds;
    private string surfaceForm;
    private bool uClosed;
    private bool vClosed;
    private bool selfIntersect;
    private System.Collections.Generic.List<System.Int32> uCounts;
    private System.Collections.Generic.List<System.Int32> vCounts;
    private System.Collections.Generic.List<System.Collections.Generic.List<AssemblyNode>> items;
    /// <summary>
    /// Width and height stay -1 when the text does not give an integer for them.
    /// </summary>
    private System.Int32 width = -1;
    private System.Int32 height = -1;
    internal GridLabel() { }
    internal GridLabel(System.Int32 id, System.String name, System.String text, System.Collections.Generic.Dictionary<System.Int32, EntryBase> entries, ref System.Int32 position, System.Boolean strict) : base(id, name, text, entries, ref position, strict)
    {
        Parse(entries, strict);
    }

    /// <summary>
    /// Builds a grid from values already known, without any text. State and RawText are left as
    /// EntryBase sets them.
    /// </summary>
    public GridLabel(System.Int32 newWidth, System.Int32 newHeight, System.Collections.Generic.List<System.Collections.Generic.List<AssemblyNode>> newItems)
    {
        SetWidth(newWidth);
        SetHeight(newHeight);
        SetItems(newItems);
    }
    internal int GetWidth()
    {
        return width;
    }
    internal void SetWidth(int value)
    {
        width = value;
    }
    internal int GetHeight()
    {
        return height;
    }
    internal void SetHeight(int value)
    {
        height = value;
    }
    internal System.Collections.Generic.List<System.Collections.Generic.List<AssemblyNode>> GetItems()
    {
        return items;
    }
    internal void SetItems(System.Collections.Generic.List<System.Collections.Generic.List<AssemblyNode>> value)
    {
        items = value;
    }

    /// <summary>
    /// Each call advances one stage. Pending parses the text into id rows and flags. Parsed
    /// resolves the ids into AssemblyNode entries, but only after every referenced entry exists.
    /// Resolved just sets the flag. The constructor runs the first stage, so a second call is
    /// needed to fill items.
    /// </summary>
    internal override void Parse(System.Collections.Generic.Dictionary<System.Int32, EntryBase> entries, System.Boolean strict)
    {
        IsResolved = false;
        string text; int listStart, listEnd; string body; int rowOpen, i, j, id, cursor, rowClose, pos; System.Collections.Generic.List<int> rowIds; int value; System.Collections.Generic.List<int> idRow; System.Collections.Generic.List<AssemblyNode> row;
        switch (State)
        {
            case ParseState.Pending:
                text = RawText; pos = 0; string field = string.Empty; StepTextUtil.ReadNextField(text, ref pos, out field);
                System.Int32 parsed;
                System.Boolean hasWidth = System.Int32.TryParse(field, out parsed);
                if (hasWidth) { width = parsed; }
                StepTextUtil.ReadNextField(text, ref pos, out field);
                System.Boolean hasHeight = System.Int32.TryParse(field, out parsed);
                if (hasHeight) { height = parsed; }
                // The outer list runs from the first '(' after the height field to a table marker,
                // and a second marker is tried if the first is absent. The substring keeps
                // characters up to and including the marker's first character.
                listStart = text.IndexOf('(', pos); listEnd = text.IndexOf(StringTable.GetString(-1373325633), listStart);
                if (listEnd < 0) { listEnd = text.IndexOf(StringTable.GetString(-1373325644), listStart); }
                itemIds = new System.Collections.Generic.List<System.Collections.Generic.List<System.Int32>>(); body = text.Substring(listStart + 1, listEnd - listStart); id = -1; for (cursor = 0; cursor < body.Length;)
                {
                    rowOpen = body.IndexOf('(', cursor);
                    // The row scan ends at the first missing '(' or ')', so a truncated row is
                    // dropped rather than raising an error.
                    if (rowOpen < 0) { break; }
                    rowClose = body.IndexOf(')', rowOpen + 1);
                    if (rowClose < 0) { break; }
                    rowIds = new System.Collections.Generic.List<int>();
                    foreach (string token in StepTextUtil.SplitFields(body.Substring(rowOpen + 1, rowClose - rowOpen - 1)))
                    {
                        // The first character of each token is removed before parsing, so "#12"
                        // gives 12. An unparseable token is stored as -1 so that column positions
                        // stay aligned.
                        if (System.Int32.TryParse(token.Trim().Remove(0, 1), out id)) { value = id; }
                        else { value = -1; }
                        rowIds.Add(value);
                    }
                    itemIds.Add(rowIds); cursor = rowClose + 1;
                }

                // Skips three characters past the list's end marker, then reads the form string
                // and the three flags. Each flag is true only if its field equals the table string
                // exactly.
                pos = listEnd + 3; StepTextUtil.ReadNextField(text, ref pos, out field); surfaceForm = field; StepTextUtil.ReadNextField(text, ref pos, out field); if (field == StringTable.GetString(-1373325654)) { uClosed = true; }
                else { uClosed = false; }
                StepTextUtil.ReadNextField(text, ref pos, out field); if (field == StringTable.GetString(-1373325654)) { vClosed = true; }
                else { vClosed = false; }
                StepTextUtil.ReadNextField(text, ref pos, out field); if (field == StringTable.GetString(-1373325654)) { selfIntersect = true; }
                else { selfIntersect = false; }
                IsResolved = false;
                State = ParseState.Parsed; break;
            case ParseState.Parsed:
                items = new System.Collections.Generic.List<System.Collections.Generic.List<AssemblyNode>>();
                for (i = 0; i < itemIds.Count; i++)
                {
                    idRow = itemIds[i]; row = new System.Collections.Generic.List<AssemblyNode>(); for (j = 0; j < idRow.Count; j++)
                    {
                        // An id with no entry, or whose entry is not an AssemblyNode, becomes a
                        // null in the row.
                        id = idRow[j]; row.Add(EntryBase.Lookup(id, entries) as AssemblyNode);
                    }
                    items.Add(row);
                }
                // With no rows the state stays Parsed, so a later call tries to resolve again.
                if (items.Count > 0)
                {
                    IsResolved = true;
                    State = ParseState.Resolved;
                    break;
                }

                break;
            case ParseState.Resolved: IsResolved = true; break;
        }
    }
    internal int WriteTo(StepGeometryWriter writer)
    {
        // The column count is taken from the first row, so items must have at least one row and no
        // row may be shorter than the first. Each node's coordinates are written first, and the
        // returned ids fill the nested reference list.
        string line; int row, column; string header = System.Convert.ToString(width) + StringTable.GetString(-1373325966) + System.Convert.ToString(height) + StringTable.GetString(-1373325966); string points = string.Empty; System.Collections.Generic.List<System.Collections.Generic.List<int>> ids = new System.Collections.Generic.List<System.Collections.Generic.List<int>>(); int rowCount = items.Count; int columnCount = items[0].Count; int id; for (row = 0; row < rowCount; row++)
        {
            System.Collections.Generic.List<int> rowIds = new System.Collections.Generic.List<int>(); for (column = 0; column < columnCount; column++)
            {
                id = AssemblyNode.WritePoint(items[row][column].GetCoordinates(), writer); rowIds.Add(id);
            }
            ids.Add(rowIds);
        }
        // The form and the three flag texts come from fixed table strings, not from surfaceForm,
        // uClosed, vClosed or selfIntersect.
        string nested = string.Empty; StepTextUtil.AppendNestedList(ids, ref nested); points += nested; string form = StringTable.GetString(-1373322600); string uClosedText = string.Empty; uClosedText = StringTable.GetString(-1373322622); string vClosedText = string.Empty; vClosedText = StringTable.GetString(-1373322622);
        // The entity id is reserved and the line is begun only after all point lines have been
        // written. The whole line is then written with the header, points, form, flags and closing
        // text.
        string selfIntersectText = string.Empty; selfIntersectText = StringTable.GetString(-1373322622); line = string.Empty; int entityId = writer.WriteEntityLine(StringTable.GetString(-1373322631), ref line); line += header + points + form + uClosedText + vClosedText + selfIntersectText + StringTable.GetString(-1373325836); writer.GetWriter().WriteLine(line);
        return entityId;
    }
}
/// <summary>
/// A DocumentNode whose Apply checks node compatibility depending on a strict flag fixed at
/// construction.
/// </summary>
internal sealed class StrictValidator : DocumentNode
{
    private bool strict;
    public StrictValidator(NamespaceReader reader, bool isStrict) : base(reader) { strict = isStrict; }
    public override NodeKind GetKind()
    {
        return NodeKind.Validator;
    }
    public bool IsStrict()
    {
        Trace(StringTable.GetString(-1373628580), 25, StringTable.GetString(-1373628175));
        return strict;
    }
    /// <summary>
    /// When strict is false, every child node must be compatible with the entity, and the first
    /// mismatch throws before base.Apply runs. When strict is true the check is skipped.
    /// </summary>
    public override void Apply(System.Int64 time, EntityNode entity)
    {
        Trace(StringTable.GetString(-1373628580), 30, StringTable.GetString(-1373628570));
        if (!strict)
            foreach (EntityNode node in Nodes)
            {
                if (!node.IsCompatibleWith(entity))
                    throw new System.Exception();
            }
        base.Apply(time, entity);
    }
}
/// <summary>
/// A weighted value that never decreases. Its own used units, capped at capacity, are added to
/// weighted child values, scaled so that a full capacity maps to range, and shifted by offset.
/// </summary>
internal sealed class Accumulator
{
    private uint used;
    private uint capacity;
    private double offset;
    private double scale;
    private double range;
    private double last;
    private System.Collections.Generic.List<ChildEntry> children = new System.Collections.Generic.List<ChildEntry>();
    public Accumulator() { Reset(0, 0.0d, 0.0d); }
    public Accumulator(uint newCapacity, double newOffset, double newRange) { Reset(newCapacity, newOffset, newRange); }
    /// <summary>
    /// Also restarts last at the offset, so the non-decreasing floor begins again. Existing
    /// children are kept.
    /// </summary>
    public void Reset(uint newCapacity, double newOffset, double newRange)
    {
        this.used = 0;
        this.capacity = newCapacity;
        this.offset = this.last = newOffset;
        this.range = newRange;
        if (newCapacity > 0)
        {
            // Example: capacity 4 and range 1 give a scale of 0.25 per unit. With capacity 0 the
            // scale is 0, and Evaluate returns the larger of offset and last.
            this.scale = newRange / (double)newCapacity;
        }
        else
        {
            this.scale = 0.0;
        }
    }
    public double Evaluate()
    {
        // Only used is capped at capacity. Child contributions are added on top and are limited
        // only later by the cap at range.
        System.Int32 count = children.Count; System.Int32 index = 0; double value = System.Math.Min(this.used, this.capacity); System.UInt32 step = 0; while (step < count)
        {
            value += children[index].Weight * children[index].Node.Evaluate(); step++;
            index++;
        }

        // Example: capacity 4, range 1, offset 0, used 2, and one child of weight 1 at 0.5 give (2
        // + 0.5) × 0.25 = 0.625. The result is capped at range, shifted by offset, and never drops
        // below the previous result.
        value *= scale; value = System.Math.Min(value, range); value += offset; value = System.Math.Max(value, last); last = value; return value;
    }
    public void Add(uint amount)
    {
        used += amount;
    }
    public void SetUsed(uint amount)
    {
        used = amount;
    }
    public Accumulator GetChild(int index)
    {
        return children[index].Node;
    }
    public Accumulator AddChild(double weight, uint childCapacity)
    {
        // Children have offset 0 and range 1, so each one evaluates within 0 to 1, and its weight
        // is measured in the parent's used units.
        Accumulator child = new Accumulator(childCapacity, 0.0d, 1.0d); children.Add(new ChildEntry(child, weight)); return child;
    }
    /// <summary>
    /// Adds one child per item in the mode, each with capacity 1 and that item's weight.
    /// </summary>
    public void AddChildren(CopyMode mode)
    {
        for (uint i = 0; i < mode.GetCount(); i++)
        {
            AddChild(mode.GetWeight(i), 1);
        }
    }
    /// <summary>
    /// Removes up to count children from the end. Asking for more than exist removes them all.
    /// </summary>
    public void RemoveChildren(uint count)
    {
        while (children.Count > 0 && count-- != 0)
            children.RemoveAt(children.Count - 1);
    }

    public void Clear()
    {
        while (children.Count > 0)
            children.RemoveAt(children.Count - 1);
        // Setting used to capacity and last to offset plus range makes every later Evaluate return
        // offset plus range. The cap and the floor hold it there.
        this.used = this.capacity; this.last = this.offset + this.range;
    }

    public void ClearChild(int index)
    {
        Accumulator child = GetChild(index); child.Clear();
    }
    private sealed class ChildEntry
    {
        public double Weight;
        /// <summary>
        /// This default Node is replaced by the constructor's argument, since only that constructor
        /// exists.
        /// </summary>
        public Accumulator Node = new Accumulator();
        public ChildEntry(Accumulator node, double weight) { Node = node; Weight = weight; }
    }
}
/// <summary>
/// A Weighting whose value is gamma raised to the change in the highest per-block hit ratio of a
/// matrix view. A gamma of 1 makes every result 1.
/// </summary>
internal sealed class GammaModulator : Weighting
{
    private readonly ModelSource2 source;
    private double gamma;
    private double previous;
    public GammaModulator(ModelSource2 modelSource, double initialGamma = 1) { source = modelSource; SetGamma(initialGamma); }
    /// <summary>
    /// Changing gamma also resets the stored previous ratio to 0.
    /// </summary>
    public void SetGamma(double value) { gamma = value; previous = 0.0d; }
    public double Power(double from, double to)
    {
        // Example: gamma 0.5, from 0.25 and to 0.75 give 0.5^0.5, about 0.707.
        return System.Math.Pow(gamma, to - from);
    }
    public override double Evaluate(MatrixView first, MatrixView second)
    {
        if (gamma == 1.0d)
        {
            return 1.0d;
        }
        else
        {
            double firstRatio = MaxRatio(first);
            double secondRatio = MaxRatio(second);
            return Power(firstRatio, secondRatio);
        }
    }
    public void SetPrevious(double value)
    {
        previous = value;
    }
    /// <summary>
    /// Stores the view's current ratio as the base for the next single-view Evaluate and for
    /// Initial. With gamma 1 nothing is stored.
    /// </summary>
    public override void Update(MatrixView view)
    {
        if (gamma == 1.0d)
        {
            return;
        }
        else
        {
            double ratio = MaxRatio(view);
            SetPrevious(ratio);
        }
    }

    public override double Evaluate(MatrixView view)
    {
        if (gamma == 1.0d)
        {
            return 1.0d;
        }

        double ratio = MaxRatio(view); return Power(previous, ratio);
    }

    public override double Initial()
    {
        // The target ratio is 0 when gamma is below 1 and 1 otherwise, so the exponent is the
        // distance from the stored ratio to that end. Example: gamma 0.5 with previous 0.25 gives
        // 0.5^-0.25, about 1.19.
        double target = gamma < 1.0d ? 0.0d : 1.0d; return Power(previous, target);
    }

    /// <summary>
    /// Visits blockCount blocks from the view's start, stepping by stride. Each block's span comes
    /// from Bits.GetSpan and its hits from the source over that range, and the largest hits-to-span
    /// ratio is kept. The result is 0 when there are no blocks.
    /// </summary>
    private double MaxRatio(MatrixView view)
    {
        System.UInt32 blockCount = view.GetBlockCount();
        System.UInt32 stride = view.GetStride();
        uint start = view.GetStart();
        double ratio = 0.0d;

        for (uint block = 0; block < blockCount; block++)
        {
            uint span = Bits.GetSpan(start);
            uint hits = source.CountInRange(start, view, start + span);
            ratio = System.Math.Max(ratio, (double)hits / (double)span);
            start += stride;
        }

        return ratio;
    }
}
/// <summary>
/// Moves one diagonal block of matrix t to a new row by adjacent block swaps, and applies the same
/// swaps to q when requested.
/// </summary>
internal sealed class SchurReorderer
{
    private LetterComparer comparer;
    private Kernel2 kernel;
    private PrefixHelper prefix;
    public SchurReorderer(LetterComparer letterComparer, Kernel2 swapKernel, PrefixHelper prefixHelper)
    {
        comparer = letterComparer;
        kernel = swapKernel;
        prefix = prefixHelper;
    }
    /// <summary>
    /// Builds the full Kernel2 dependency graph with one shared LetterComparer and one shared
    /// CacheHolder. Only the comparer, the kernel and the prefix helper are kept.
    /// </summary>
    public SchurReorderer()
    {
        LetterComparer letterComparer = new LetterComparer();
        CacheHolder cache = new CacheHolder();
        ConstantTable constants; PrefixHelper prefixHelper; BandMatrix band; IntBuffer buffer = new IntBuffer();
        band = new BandMatrix();
        ConvergenceTracker tracker = new ConvergenceTracker();
        Matrix2 matrix = new Matrix2();
        prefixHelper = new PrefixHelper();
        Permutation permutation = new Permutation();
        VectorCopier copier = new VectorCopier();
        StridedSwapper swapper = new StridedSwapper();
        Config config = new Config();
        ParallelPlan plan = new ParallelPlan(cache);
        SeriesExpander expander = new SeriesExpander(cache);
        CopyPolicy policy = new CopyPolicy(cache);
        ComputeOptions options = new ComputeOptions(cache, plan, expander, policy);
        constants = new ConstantTable(letterComparer, options);
        StatusSink status = new StatusSink(buffer, letterComparer);
        Evaluator evaluator = new Evaluator(letterComparer);
        UpdateStep update = new UpdateStep(constants, band);
        Stepper stepper = new Stepper(constants, band, tracker, matrix);
        BlockTransform transform = new BlockTransform(letterComparer, prefixHelper);
        IndexMap indexMap = new IndexMap(prefixHelper);
        Pipeline pipeline = new Pipeline(letterComparer, transform, indexMap);
        CoordinateMap coordinateMap = new CoordinateMap(constants);
        Dispatcher dispatcher = new Dispatcher(permutation, constants, copier, swapper);
        Kernel2 swapKernel = new Kernel2(constants, status, evaluator, update, stepper, pipeline, coordinateMap, dispatcher, config);
        comparer = letterComparer;
        kernel = swapKernel;
        prefix = prefixHelper;
    }
    /// <summary>
    /// first and last are 1-based rows. first names the block to move and last the target row. Both
    /// are changed in place: first to the block's start, and last to the row where the block ends
    /// up, or to the row reached when a swap fails. info is 0 on success, negative for a rejected
    /// argument, and the kernel's code if a swap fails.
    /// </summary>
    public void ReorderBlocks(string job, int n, ref double[] t, int tOffset, int ldt, ref double[] q, int qOffset, int ldq, ref int first, ref int last, ref double[] work, int workOffset, ref int info)
    {
        // offset maps 1-based (row, column) to a column-major index, so t[r + c*ldt + offset] is
        // t[tOffset + (r-1) + (c-1)*ldt]. Example: with ldt 5 and tOffset 0, element (2,1) is at
        // index 1. Only the first letter of job is compared, and a match with the first table
        // string turns on q updates.
        int here, nextSize, firstSize; bool wantQ = false; here = 0; firstSize = 0; int offset; int lastSize = 0; nextSize = 0; offset = -1 - ldt + tOffset; job = job.Substring(0, 1); info = 0; wantQ = comparer.AreLettersEqual(job, StringTable.GetString(-1373335572));
        if (!wantQ && !comparer.AreLettersEqual(job, StringTable.GetString(-1373335999)))
        {
            info = -1;
        }
        else if (n < 0)
        {
            info = -2;
        }
        else if (ldt < System.Math.Max(1, n))
        {
            info = -4;
        }
        else if (ldq < 1 || wantQ && ldq < System.Math.Max(1, n))
        {
            info = -6;
        }
        else if (first < 1 || first > n)
        {
            info = -7;
        }
        else if (last < 1 || last > n)
        {
            info = -8;
        }

        // Argument errors are passed, made positive, to prefix.Truncate, and nothing in t or q
        // changes.
        if (info != 0)
        {
            prefix.Truncate(StringTable.GetString(-1373333530), -info);
            return;
        }

        if (n <= 1)
        {
            return;
        }

        // A nonzero entry just below the diagonal joins rows into a 2x2 block. If first is the
        // second row of such a block, it is moved back to the block's first row.
        if (first > 1 && t[first + (first - 1) * ldt + offset] != 0.0d)
        {
            first = first - 1;
        }

        firstSize = 1;
        if (first < n && t[first + 1 + first * ldt + offset] != 0.0d)
        {
            firstSize = 2;
        }

        // The target is adjusted in the same way, so both ends point at the first row of their
        // blocks.
        if (last > 1 && t[last + (last - 1) * ldt + offset] != 0.0d)
        {
            last = last - 1;
        }

        lastSize = 1;
        if (last < n && t[last + 1 + last * ldt + offset] != 0.0d)
        {
            lastSize = 2;
        }

        if (first == last)
        {
            return;
        }

        if (first < last)
        {
            // When moving down, last is moved so that the moved block ends exactly on the target
            // block's rows. A 2x2 block going to a 1x1 target starts one row earlier. A 1x1 block
            // going to a 2x2 target starts one row later.
            if (firstSize == 2 && lastSize == 1)
            {
                last = last - 1;
            }

            if (firstSize == 1 && lastSize == 2)
            {
                last = last + 1;
            }

            here = first;
            do
            {
                // firstSize 1 or 2 means the moved block is still whole. The next block is 2x2 if
                // its subdiagonal entry is nonzero, and the moved block is then swapped with it.
                if (firstSize == 1 || firstSize == 2)
                {
                    nextSize = 1;
                    if (here + firstSize + 1 <= n && t[here + firstSize + 1 + (here + firstSize) * ldt + offset] != 0.0d)
                    {
                        nextSize = 2;
                    }

                    kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here, firstSize, nextSize, ref work, workOffset, ref info);
                    if (info != 0)
                    {
                        last = here;
                        return;
                    }

                    here += nextSize;
                    // A swap can split a 2x2 block into two 1x1 blocks, shown by a zero
                    // subdiagonal. firstSize 3 marks this, and the two rows are then moved one at
                    // a time.
                    if (firstSize == 2 && t[here + 1 + here * ldt + offset] == 0.0d)
                    {
                        firstSize = 3;
                    }
                }
                else
                {
                    // For a split pair, the lower 1x1 at here+1 is swapped past the next block
                    // first, then the upper 1x1 at here is moved after it.
                    nextSize = 1;
                    if (here + 3 <= n && t[here + 3 + (here + 2) * ldt + offset] != 0.0d)
                    {
                        nextSize = 2;
                    }

                    kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here + 1, 1, nextSize, ref work, workOffset, ref info);
                    if (info != 0)
                    {
                        last = here;
                        return;
                    }

                    if (nextSize == 1)
                    {
                        kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here, 1, nextSize, ref work, workOffset, ref info);
                        here++;
                    }
                    else
                    {
                        // After the first swap the next block sits at here+1. If its subdiagonal
                        // is now zero it has split, and it is passed as two 1x1 swaps instead of
                        // one 2x2 swap.
                        if (t[here + 2 + (here + 1) * ldt + offset] == 0.0d)
                        {
                            nextSize = 1;
                        }

                        if (nextSize == 2)
                        {
                            kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here, 1, nextSize, ref work, workOffset, ref info);
                            if (info != 0)
                            {
                                last = here;
                                return;
                            }

                            here += 2;
                        }
                        else
                        {
                            kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here, 1, 1, ref work, workOffset, ref info);
                            kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here + 1, 1, 1, ref work, workOffset, ref info);
                            here += 2;
                        }
                    }
                }
            }
            while (here < last);
        }
        else
        {
            // Moving up mirrors the downward loop. The block before here is found from the
            // subdiagonal two rows up, and the moved block is swapped back past it.
            here = first;
            do
            {
                if (firstSize == 1 || firstSize == 2)
                {
                    nextSize = 1;
                    // here >= 3 guarantees that rows here-2 and here-1 exist before that
                    // subdiagonal entry is read.
                    if (here >= 3 && t[here - 1 + (here - 2) * ldt + offset] != 0.0d)
                    {
                        nextSize = 2;
                    }

                    kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here - nextSize, nextSize, firstSize, ref work, workOffset, ref info);
                    if (info != 0)
                    {
                        last = here;
                        return;
                    }

                    here -= nextSize;
                    if (firstSize == 2 && t[here + 1 + here * ldt + offset] == 0.0d)
                    {
                        firstSize = 3;
                    }
                }
                else
                {
                    nextSize = 1;
                    if (here >= 3 && t[here - 1 + (here - 2) * ldt + offset] != 0.0d)
                    {
                        nextSize = 2;
                    }

                    kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here - nextSize, nextSize, 1, ref work, workOffset, ref info);
                    if (info != 0)
                    {
                        last = here;
                        return;
                    }

                    if (nextSize == 1)
                    {
                        kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here, nextSize, 1, ref work, workOffset, ref info);
                        here--;
                    }
                    else
                    {
                        // After the first swap, the block above here is checked for a split, as in
                        // the downward case.
                        if (t[here + (here - 1) * ldt + offset] == 0.0d)
                        {
                            nextSize = 1;
                        }

                        if (nextSize == 2)
                        {
                            kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here - 1, 2, 1, ref work, workOffset, ref info);
                            if (info != 0)
                            {
                                last = here;
                                return;
                            }

                            here -= 2;
                        }
                        else
                        {
                            kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here, 1, 1, ref work, workOffset, ref info);
                            kernel.SwapBlocks(wantQ, n, ref t, tOffset, ldt, ref q, qOffset, ldq, here - 1, 1, 1, ref work, workOffset, ref info);
                            here -= 2;
                        }
                    }
                }
            }
            while (here > last);
        }

        // On success last reports the row where the moved block now starts.
        last = here;
    }
}
/// <summary>
/// Holds a row and column pair with left and right Vector2 values, each created with argument 2 by
/// default.
/// </summary>
internal sealed class BlockRecord
{
    public uint Row;
    public uint Column;
    public Vector2 Left = new Vector2(2);
    public Vector2 Right = new Vector2(2);
    public BlockRecord() { }
    public BlockRecord(uint row, uint column, Vector2 left, Vector2 right) { Row = row; Column = column; Left = left; Right = right; }
}
internal sealed class Vector2D2
{
    public double X;
    public double Y;
    public Vector2D2() { }
    public void SetXY(double x, double y) { X = x; Y = y; }
}
/// <summary>
/// A STEP entry whose values are stored as run-length pairs of a value and a count, with reference
/// ids to AssemblyNode items and an ordinal. It is parsed in the same two stages as GridLabel.
/// </summary>
internal sealed class RunLengthLabel : EntryBase
{
    private System.String name;
    private System.Int32 ordinal;
    private System.Collections.Generic.List<System.Double> values;
    private System.Collections.Generic.List<AssemblyNode> items;
    private System.Collections.Generic.List<System.Int32> itemIds;
    private System.Collections.Generic.List<System.Int32> counts;
    private string valueKind;

    /// <summary>
    /// Builds the entry from values already known. SetValues groups them into runs using GroupRuns.
    /// </summary>
    public RunLengthLabel(int newOrdinal, System.Collections.Generic.List<double> newValues, System.Collections.Generic.List<AssemblyNode> newItems)
    {
        ordinal = newOrdinal;
        items = newItems;
        SetValues(newValues);
    }

    internal RunLengthLabel(int id, string label, string text, System.Collections.Generic.Dictionary<int, EntryBase> entries, ref int position, bool strict) : base(id, label, text, entries, ref position, strict)
    {
        ordinal = -1; itemIds = null; counts = null; values = null; items = null;
        Parse(entries, strict);
    }

    public string GetName() { return name; }
    public void SetName(string value) { name = value; }
    internal System.Collections.Generic.List<AssemblyNode> GetItems() { return items; }
    /// <summary>
    /// Repeats each stored value by its count. Example: values [0, 1] with counts [2, 3] give [0,
    /// 0, 1, 1, 1]. counts must have at least as many entries as values.
    /// </summary>
    internal System.Collections.Generic.List<double> ExpandValues()
    {
        int i, repeat; System.Collections.Generic.List<double> expanded = new System.Collections.Generic.List<double>(); for (i = 0; i < values.Count; i++)
        {
            double value = values[i]; { int count = counts[i]; for (repeat = 1; repeat <= count; repeat++)
                {
                    expanded.Add(value);
                } }
        } return expanded;
    }
    internal int GetOrdinal() { return ordinal; }
    /// <summary>
    /// The Pending stage reads, in order: the ordinal, the item reference list, three fields that
    /// are skipped, the count list, the value list, and a value-kind field. It then sets Parsed.
    /// The Parsed stage resolves the item ids, and stays Parsed while the list is empty.
    /// </summary>
    internal override void Parse(System.Collections.Generic.Dictionary<int, EntryBase> entries, bool strict)
    {
        IsResolved = false; string text; int open, close, pos, id, index; int value;
        switch (State)
        {
            case ParseState.Pending:
                text = RawText; pos = 0; string field = string.Empty; StepTextUtil.ReadNextField(text, ref pos, out field);
                System.Int32 parsed;
                // On failure TryParse sets parsed to 0, so an unreadable ordinal becomes 0, not
                // the -1 set by the constructor.
                System.Int32.TryParse(field, out parsed);
                ordinal = parsed;
                open = text.IndexOf('(', pos); close = text.IndexOf(')', open);
                itemIds = new System.Collections.Generic.List<int>(); string inner = text.Substring(open + 1, close - open - 1); id = -1; foreach (string token in StepTextUtil.SplitFields(inner))
                {
                    // As in GridLabel, the first character is dropped, so "#7" gives 7, and an
                    // unreadable id is stored as -1.
                    if (System.Int32.TryParse(token.Trim().Remove(0, 1), out id)) { value = id; }
                    else { value = -1; }
                    itemIds.Add(value);
                }

                pos = close + 1; StepTextUtil.ReadNextField(text, ref pos, out field); StepTextUtil.ReadNextField(text, ref pos, out field); StepTextUtil.ReadNextField(text, ref pos, out field); counts = new System.Collections.Generic.List<int>(); open = text.IndexOf('(', pos); close = text.IndexOf(')', open);
                // An unparseable count becomes 0 because TryParse sets id to 0, so its value then
                // disappears when expanded.
                foreach (string token in StepTextUtil.SplitFields(text.Substring(open + 1, close - open - 1))) { System.Int32.TryParse(token.Trim(), out id); counts.Add(id); }
                pos = close + 1;
                values = new System.Collections.Generic.List<double>(); open = text.IndexOf('(', pos); close = text.IndexOf(')', open);
                foreach (string token in StepTextUtil.SplitFields(text.Substring(open + 1, close - open - 1))) { double number = devDept.Geometry.Utility.DoubleParse(token.Trim()); values.Add(number); }
                pos = close + 1; StepTextUtil.ReadNextField(text, ref pos, out field);
                valueKind = field;
                IsResolved = false;
                State = ParseState.Parsed; break;
            case ParseState.Parsed:
                items = new System.Collections.Generic.List<AssemblyNode>(); for (index = 0; index < itemIds.Count; index++)
                {
                    // An id with no entry, or whose entry is not an AssemblyNode, becomes null.
                    id = itemIds[index]; items.Add(EntryBase.Lookup(id, entries) as AssemblyNode);
                }

                if (items.Count > 0)
                {
                    IsResolved = true;
                    State = ParseState.Resolved;
                    break;
                }

                break;
            case ParseState.Resolved: IsResolved = true; break;
        }
    }
    private void SetValues(System.Collections.Generic.List<double> source)
    {
        // The run values and counts from GroupRuns replace the stored values and counts.
        System.Collections.Generic.List<int> runCounts; System.Collections.Generic.List<double> runValues; System.Collections.Generic.List<DistanceSample> runs; runs = new System.Collections.Generic.List<DistanceSample>(); GroupRuns(source, ref runs); runCounts = new System.Collections.Generic.List<int>(); runValues = new System.Collections.Generic.List<double>(); foreach (DistanceSample run in runs)
        {
            runValues.Add(run.Distance); runCounts.Add(run.Count);
        }

        values = runValues; counts = runCounts;
    }
    internal int WriteTo(StepGeometryWriter writer)
    {
        // Item points are written before the entity line is begun, and their ids form the
        // reference tuple. The form and the two flags are fixed table strings.
        string line, body, closedFlag, selfIntersectFlag; string ordinalText = System.Convert.ToString(this.ordinal); string itemRefs = string.Empty; AppendItemRefs(ref itemRefs, writer); string form = StringTable.GetString(-1373326379); closedFlag = string.Empty; closedFlag = StringTable.GetString(-1373326399); selfIntersectFlag = string.Empty; selfIntersectFlag = StringTable.GetString(-1373326399);
        // The ordinal, references, form, flags and runs are placed into a table format string,
        // then closing text is added and the line is written once.
        string runText = string.Empty; AppendRuns(ref runText); line = string.Empty; int entityId = writer.WriteEntityLine(StringTable.GetString(-1373319230), ref line); body = string.Format(StringTable.GetString(-1373319266), ordinalText, itemRefs, form, closedFlag, selfIntersectFlag, runText); body += StringTable.GetString(-1373325836); line += body; writer.GetWriter().WriteLine(line); return entityId;
    }
    private void AppendItemRefs(ref string text, StepGeometryWriter writer)
    {
        // Each item must be non-null, since its coordinates are read directly.
        System.Collections.Generic.List<int> ids; int count, index, id; ids = new System.Collections.Generic.List<int>(); for (count = this.items.Count, index = 0; index < count; index++)
        {
            id = AssemblyNode.WritePoint(items[index].GetCoordinates(), writer); ids.Add(id);
        }

        string tuple = string.Empty; StepTextUtil.AppendReferenceTuple(ids, ref tuple); text = text + tuple;
    }
    private void AppendRuns(ref string text)
    {
        // The values are expanded and grouped again before writing, so the written runs come from
        // GroupRuns whatever the stored runs are. The count list and the value list are written
        // with a separator between them and closing text after.
        System.Collections.Generic.List<int> runCounts; System.Collections.Generic.List<double> runValues; System.Collections.Generic.List<DistanceSample> runs; runs = new System.Collections.Generic.List<DistanceSample>(); System.Collections.Generic.List<double> expanded = ExpandValues(); GroupRuns(expanded, ref runs); runCounts = new System.Collections.Generic.List<int>(); runValues = new System.Collections.Generic.List<double>(); foreach (DistanceSample run in runs)
        {
            runValues.Add(run.Distance); runCounts.Add(run.Count);
        }

        { string countText = string.Empty; StepTextUtil.AppendIntList(runCounts, ref countText); text = text + countText; { string valueText = string.Empty; StepTextUtil.AppendDoubleList(runValues, ref valueText); text = text + StringTable.GetString(-1373325966) + valueText; text = text + StringTable.GetString(-1373325974); } }
    }
}
