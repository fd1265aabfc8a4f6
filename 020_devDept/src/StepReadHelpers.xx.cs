/*
 * Reads a text model file made of fixed-column 80-character records and turns it into a list of
 * entity objects, and defines several small entity and helper types that the reader uses.
 * EntityFileReader.ReadEntities walks the stream line by line. It collects the global text, parses
 * it into header fields once the first directory record arrives, builds one entity per two-line
 * directory entry from its type number, and hands every semicolon-terminated parameter block to
 * the entity found from that block's back-pointer. The position of each entity in the Entities
 * list links the two kinds of record, so a parameter record is only used when its directory entry
 * came earlier. CompositeCurveEntity and LineEntity write their values comma-separated and ending
 * in a semicolon, and read them back from split fields. IndexedLink takes its integers from its
 * raw text once and then marks itself resolved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Holds the header values and entity list from the most recent ReadEntities call. Each read resets
/// ScaleFactor, Units and Entities at its start. The text fields and ModifiedDate keep their
/// earlier values unless the header supplies new ones.
/// </summary>
internal sealed class EntityFileReader : EntityReaderBase
{
    public String Product;

    public String Version;

    public String Author;

    public String Description;

    /// <summary>
    /// Keeps its earlier value when the header has 17 or fewer chunks, or when neither timestamp
    /// layout parses.
    /// </summary>
    public DateTime ModifiedDate;

    public String Organization;

    public String Application;

    /// <summary>
    /// Parsed from header chunk 12 after every 'D' is swapped for 'E', so a value written as 2.5D1
    /// reaches the parser as 2.5E1.
    /// </summary>
    public double ScaleFactor;

    public linearUnitsType Units;

    /// <summary>
    /// Holds one element per directory entry, in file order, including placeholders for unknown
    /// types, so that parameter records can find their entity by position.
    /// </summary>
    public List<EntityBase> Entities;

    public EntityFileReader()
    {
    }

    /// <summary>
    /// Timestamp problems are appended to errors instead of being thrown. Exceptions raised while
    /// parsing directory or parameter records, including those from an entity's ReadData, are not
    /// caught here.
    /// </summary>
    public Boolean ReadEntities(Stream stream, StringBuilder errors)
    {
        // ASCII decoding maps each byte to one character, and bytes above 127 become '?'. This
        // keeps the fixed column offsets used below lined up with byte positions.
        StreamReader tr = new StreamReader(stream, Encoding.ASCII);

        // Read once for the progress percentage. Stream.Length throws on a stream that does not
        // support seeking, so the stream must be seekable.
        Int64 totalLength = stream.Length;

        ScaleFactor = 1;
        Units = linearUnitsType.Unitless;
        Entities = new List<EntityBase>();

        // Collects columns 1–72 of every global record into one string, so the header can be split
        // on commas regardless of where lines break.
        StringBuilder allText = new StringBuilder();
        Boolean headerSectionFound = false;
        String text;
        while ((text = tr.ReadLine()) != null)
        {
            // A shorter line cannot hold the section letter at column 73 and the sequence number
            // in columns 74–80, so it is skipped. Records whose letter is not G, D or P pass
            // through the switch without effect.
            if (text.Length < 80)
                continue;

            Char key = text[72];

            switch (key)
            {
                case 'G':
                    allText.Append(text, 0, 72);
                    break;
                case 'D':
                    // follwing procedure assumes that the HEADER Section is complete
                    if (headerSectionFound == false)
                    {
                        List<string> chunks = new List<string>(allText.ToString().Split(new Char[] { ',' }));

                        // converts the REPEAT counters to actual data
                        for (int i = 0; i < chunks.Count - 1; i++)
                        {
                            // A chunk that contains the tested marker carries a character count
                            // before its first 'H'. Following chunks are glued back on with commas
                            // until at least that many characters follow the 'H'. Example: for
                            // chunks "5Hab", "cd", "e" passing this test, hIndex is 1 and hCount
                            // is 5. Appending ",cd" gives "5Hab,cd", which has five characters
                            // after 'H', so "e" stays a separate chunk.
                            if (chunks[i].Contains(StringTable.GetString(-1373334445)))
                            {
                                int hIndex = chunks[i].IndexOf('H');
                                int hCount = FieldFormat.ParseIntField(chunks[i].Substring(0, hIndex));
                                StringBuilder concatSb = new StringBuilder(chunks[i]);
                                while (concatSb.Length - hIndex - 1 < hCount)
                                {
                                    concatSb.Append(',');
                                    concatSb.Append(chunks[i + 1]);
                                    // Removing the absorbed chunk shifts the rest down, so
                                    // chunks[i + 1] is always the next unread piece. The outer
                                    // loop bound is read again on every pass, so it shrinks with
                                    // the list.
                                    chunks.RemoveAt(i + 1);
                                }

                                chunks[i] = concatSb.ToString();
                            }
                        }

                        // Chunk 12 is the highest index read without a further check. A header
                        // with 12 or fewer chunks therefore leaves every header field at its
                        // earlier or reset value.
                        if (chunks.Count > 12)
                        {
                            Product = FieldFormat.ExtractAfterMarker(chunks[2]);
                            Version = FieldFormat.ExtractAfterMarker(chunks[3]);
                            Author = FieldFormat.ExtractAfterMarker(chunks[4]);
                            Description = FieldFormat.ExtractAfterMarker(chunks[5]);
                            // The date is read only when chunks[17] exists. A shorter header
                            // leaves ModifiedDate at its earlier value.
                            String time = chunks.Count > 17 ? FieldFormat.ExtractAfterMarker(chunks[17]) : null;
                            // The first layout expects a four-digit year, month and day in
                            // characters 0–7, one separator at index 8, then hour, minute and
                            // second in characters 9–14. Any exception, including an out-of-range
                            // value rejected by DateTime, falls through to the two-digit-year
                            // layout.
                            if (chunks.Count > 17)
                            try
                            {
                                Int32 y1 = Int32.Parse(time.Substring(0, 4));
                                Int32 mm1 = Int32.Parse(time.Substring(4, 2));
                                Int32 d1 = Int32.Parse(time.Substring(6, 2));
                                Int32 h1 = Int32.Parse(time.Substring(9, 2));
                                Int32 m1 = Int32.Parse(time.Substring(11, 2));
                                Int32 s1 = Int32.Parse(time.Substring(13, 2));
                                ModifiedDate = new DateTime(y1, mm1, d1, h1, m1, s1);
                            }
                            catch (Exception)
                            {
                                // The second layout expects a two-digit year, month and day in
                                // characters 0–5, a separator at index 6, and the time in
                                // characters 7–12. ToFourDigitYear expands the year using the
                                // invariant calendar's two-digit-year window. If this also fails,
                                // only a message is recorded.
                                try
                                {
                                    Int32 yr = Int32.Parse(time.Substring(0, 2));
                                    Int32 mth = Int32.Parse(time.Substring(2, 2));
                                    Int32 day = Int32.Parse(time.Substring(4, 2));
                                    Int32 hr = Int32.Parse(time.Substring(7, 2));
                                    Int32 min = Int32.Parse(time.Substring(9, 2));
                                    Int32 sec = Int32.Parse(time.Substring(11, 2));
                                    ModifiedDate = new DateTime(CultureInfo.InvariantCulture.Calendar.ToFourDigitYear(yr), mth, day, hr, min, sec);
                                }
                                catch (Exception)
                                {
                                    errors.AppendLine(devDept.Eyeshot.Translators.ReadFileAsync.WrongTimestampFormat);
                                }
                            }

                            ScaleFactor = Utility.DoubleParse(chunks[12].Replace('D', 'E'));

                            // The units flag is read only when chunks[13] exists. A shorter header
                            // leaves Units at Unitless.
                            Int32 index2 = chunks.Count > 13 ? FieldFormat.ParseIntField(chunks[13]) : 0;
                            // Flags 1, 2 and 4–11 map to the listed units. Flag 3 and every other
                            // value, including negative ones, give NotSupported.
                            if (chunks.Count > 13)
                            switch (index2)
                            {
                                case 1:
                                    Units = linearUnitsType.Inches;
                                    break;
                                case 2:
                                    Units = linearUnitsType.Millimeters;
                                    break;
                                case 4:
                                    Units = linearUnitsType.Feet;
                                    break;
                                case 5:
                                    Units = linearUnitsType.Miles;
                                    break;
                                case 6:
                                    Units = linearUnitsType.Meters;
                                    break;
                                case 7:
                                    Units = linearUnitsType.Kilometers;
                                    break;
                                case 8:
                                    Units = linearUnitsType.Mils;
                                    break;
                                case 9:
                                    Units = linearUnitsType.Microns;
                                    break;
                                case 10:
                                    Units = linearUnitsType.Centimeters;
                                    break;
                                case 11:
                                    Units = linearUnitsType.Microinches;
                                    break;
                                default:
                                    Units = linearUnitsType.NotSupported;
                                    break;
                            }

                            // Organization and application need chunks 20 and 21. A header with 21
                            // or fewer chunks leaves both at their earlier values.
                            if (chunks.Count > 21)
                            {
                                Organization = FieldFormat.ExtractAfterMarker(chunks[20]);
                                Application = FieldFormat.ExtractAfterMarker(chunks[21]);
                            }
                        }

                        // Set even when the header was too short to read, so the header is parsed
                        // at most once per call. Global text appended after the first directory
                        // record is never used.
                        headerSectionFound = true;
                    }

                    // Columns 33–40 of the first directory line. A value equal to the tested
                    // string keeps -1 instead of being parsed.
                    String paramDataStr = text.Substring(32, 8);
                    Int32 matchingParDataSection = -1;
                    if (paramDataStr != StringTable.GetString(-1373256387))
                        matchingParDataSection = FieldFormat.ParseIntField(paramDataStr);

                    // Columns 49–56. Either of the two tested strings leaves the value at -1.
                    String sucDataStr = text.Substring(48, 8);
                    Int32 successorDataSection = -1;
                    if (sucDataStr != StringTable.GetString(-1373256387) && sucDataStr != StringTable.GetString(-1373256404))
                        successorDataSection = FieldFormat.ParseIntField(sucDataStr);

                    Boolean isSecNodeUsageRelationship = false;
                    Int32 isSecNodeUsageRelationshipValue;
                    // Columns 65–66. TryParse leaves 0 on failure, so a blank or non-numeric field
                    // also sets the flag to true.
                    Int32.TryParse(text.Substring(64, 2), out isSecNodeUsageRelationshipValue);
                    if (isSecNodeUsageRelationshipValue == 0)
                        isSecNodeUsageRelationship = true;

                    // Nothing changes this before use, so every constructor below that takes the
                    // flag receives false.
                    Boolean isSecClosed = false;

                    // Sequence number from columns 74–80 of the first directory line.
                    Int32 index = FieldFormat.ParseIntField(text.Substring(73, 7));

                    // The second directory line is consumed here, so each D case handles one whole
                    // two-line entry and the outer loop never sees this line.
                    String nextLine = tr.ReadLine();
                    // Columns 17–24 and 33–40 of the second line. TryParse yields 0 when a field
                    // is blank or non-numeric.
                    Int32.TryParse(nextLine.Substring(16, 8), out Int32 attributesReference);
                    Int32.TryParse(nextLine.Substring(32, 8), out Int32 ownerHistoryReference);

                    // Columns 57–64, kept as raw text and passed to SetPartType after the entity
                    // is built.
                    String pattern = nextLine.Substring(56, 8);

                    // Columns 6–8 of the first line, so only type numbers of up to three digits
                    // are recognised.
                    Int32 entityType = FieldFormat.ParseIntField(text.Substring(5, 3));

                    // The type number selects the class. Most classes get all seven directory
                    // values. Those built from index and owner history alone do not receive the
                    // other values read above.
                    EntityBase entity = null;
                    switch (entityType)
                    {
                        case 100:
                            entity = new CircularArcEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 102:
                            entity = new ArrayNode(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 104:
                            entity = new ConicSection(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 106:
                            entity = new PointSetEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 108:
                            entity = new PlaneEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 110:
                            entity = new LineEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 112:
                            entity = new ParametricSplineCurveEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 114:
                            entity = new BlockMatrixReader(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 116:
                            entity = new OriginMarker(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 118:
                            entity = new LineStyleRecord(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 120:
                            entity = new AngleDimension(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 122:
                            entity = new CoordinateLabel(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 124:
                            entity = new TransformationEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 126:
                            entity = new SplineCurve(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 128:
                            entity = new RationalSplineSurfaceEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 140:
                            entity = new OffsetSurfaceEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 141:
                            entity = new BoundaryEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 142:
                            entity = new CurveOnSurfaceEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 143:
                            entity = new BoundedSurfaceEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 144:
                            entity = new TrimmedSurfaceEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 212:
                            entity = new GeneralNoteEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 308:
                            entity = new SubfigureDefinitionEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 314:
                            entity = new ColorRecord2(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 402:
                            entity = new AssociativityInstanceEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 406:
                            entity = new PropertyEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 408:
                            entity = new SingularSubfigureInstanceEntity(index, attributesReference, matchingParDataSection, successorDataSection, false, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 410:
                            entity = new ViewEntity(index, attributesReference, matchingParDataSection, successorDataSection, false, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 502:
                            entity = new VertexListEntity(index, ownerHistoryReference);
                            break;
                        case 504:
                            entity = new EdgeListEntity(index, ownerHistoryReference);
                            break;
                        case 508:
                            entity = new CompositeCurveEntity(index, ownerHistoryReference);
                            break;
                        case 510:
                            // The argument order differs here: owner history comes before the
                            // attributes reference and the parameter pointer.
                            entity = new MirroredGroup(index, ownerHistoryReference, attributesReference, matchingParDataSection);
                            break;
                        case 514:
                            entity = new IndexedVisibilityLine(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 186:
                            entity = new ManifoldSolidEntity(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference);
                            break;
                        case 190:
                            entity = new PlaneSurfaceEntity(index, ownerHistoryReference);
                            break;
                        case 192:
                            entity = new CylindricalSurfaceEntity(index, ownerHistoryReference);
                            break;
                        case 194:
                            entity = new PlaneAxesEntity(index, ownerHistoryReference);
                            break;
                        case 196:
                            entity = new SphericalSurfaceEntity(index, ownerHistoryReference);
                            break;
                        case 198:
                            entity = new ToroidalSurfaceEntity(index, ownerHistoryReference);
                            break;
                        case 123:
                            entity = new AxisVector(index, ownerHistoryReference);
                            break;
                        default:
                            // An unrecognised type still adds an entry, so list positions keep
                            // matching directory order for the parameter lookup below.
                            entity = new EntityBase(StringTable.GetString(-1373256674), false, StringTable.GetString(-1373337195), Color.Black);
                            break;
                    }

                    // Runs for every entity, the placeholder included.
                    entity.SetPartType(pattern);
                    Entities.Add(entity);

                    break;
                case 'P':
                    // Columns 65–72 of a parameter line hold the directory sequence number that
                    // the block belongs to.
                    Int32 index3 = FieldFormat.ParseIntField(text.Substring(64, 8));
                    StringBuilder sb = new StringBuilder(1000);
                    string textSub = text.Substring(0, 64).Trim();
                    sb.Append(textSub);
                    // Columns 1–64 of each following line are trimmed and appended until the text
                    // ends in a semicolon, so a block that spans several lines reaches ReadData as
                    // one string.
                    while (!textSub.EndsWith(";", StringComparison.Ordinal))
                    {
                        text = tr.ReadLine();
                        textSub = text.Substring(0, 64).Trim();
                        sb.Append(textSub);
                    }

                    // With two lines per directory entry, pointers 1, 3, 5 … divide to list
                    // positions 0, 1, 2 …; pointer 7 gives Entities[3]. Results outside the list
                    // are skipped silently.
                    Int32 entityIndex = index3 / 2;
                    if (entityIndex >= 0 && entityIndex < Entities.Count)
                        Entities[entityIndex].ReadData(sb.ToString(), Entities);

                    break;
            }
            // StreamReader reads ahead in buffers, so Position, and with it the percentage, moves
            // in jumps. It can reach 100 before the last buffered lines are handled.
            int percentage = (Int32)(100 * stream.Position / totalLength);
            // Checked after every line. A false answer stops the read at once with a false result
            // and leaves Entities partly filled.
            if (onFillProgressShouldContinue(percentage, 100) == false)
                return false;
        }

        return true;
    }
}

/// <summary>
/// Six independent doubles with paired accessors. The parameterless constructor leaves all six at
/// 0, and the other constructor routes each value through its setter.
/// </summary>
internal sealed class SixValueSet
{
    private double first;

    private double second;

    private double third;

    private double fourth;

    private double fifth;

    private double sixth;

    public SixValueSet()
    {
    }

    public SixValueSet(double first, double second, double third, double fourth, double fifth, double sixth)
    {
        SetFirst(first);
        SetSecond(second);
        SetThird(third);
        SetFourth(fourth);
        SetFifth(fifth);
        SetSixth(sixth);
    }

    public double GetFirst()
    {
        return first;
    }

    public void SetFirst(double value)
    {
        first = value;
    }

    public double GetSecond()
    {
        return second;
    }

    public void SetSecond(double value)
    {
        second = value;
    }

    public double GetThird()
    {
        return third;
    }

    public void SetThird(double value)
    {
        third = value;
    }

    public double GetFourth()
    {
        return fourth;
    }

    public void SetFourth(double value)
    {
        fourth = value;
    }

    public double GetFifth()
    {
        return fifth;
    }

    public void SetFifth(double value)
    {
        fifth = value;
    }

    public double GetSixth()
    {
        return sixth;
    }

    public void SetSixth(double value)
    {
        sixth = value;
    }
}

/// <summary>
/// A non-readonly static field, so any code in the assembly can reassign it at run time.
/// </summary>
internal static class Constants
{
    public static int ChunkSize = 65536;
}

/// <summary>
/// Composite curve whose parameter text is a segment count followed by five integers per segment.
/// </summary>
internal sealed class CompositeCurveEntity : EntityBase
{
    /// <summary>
    /// Null after the index-based constructor until ReadData fills it. SetLevelForAll and WriteData
    /// need it set.
    /// </summary>
    public PolySegment[] Segments;

    internal bool IsClosed;

    /// <summary>
    /// Builds an entity for writing. Type number 508 matches the case that creates this class in
    /// ReadEntities.
    /// </summary>
    public CompositeCurveEntity(PolySegment[] segments, bool isClosed, string description) : base(StringTable.GetString(-1373256674), false, description, Color.Black)
    {
        Segments = segments;
        IsClosed = isClosed;
        TypeNumber = 508;
        TypeLabel = StringTable.GetString(-1373350007);
    }

    /// <summary>
    /// Used by the directory pass. It passes 0 for the attributes, parameter and successor values,
    /// true for the closed flag and false for the following flag, in the order the seven-value
    /// constructors use.
    /// </summary>
    public CompositeCurveEntity(int index, int ownerHistoryReference) : base(index, 0, 0, 0, true, false, ownerHistoryReference)
    {
    }

    /// <summary>
    /// Updates every element of the Segments array in place.
    /// </summary>
    internal void SetLevelForAll(int level)
    {
        for (int i = 0; i < Segments.Length; i++)
        {
            Segments[i].Level = level;
        }
    }

    /// <summary>
    /// After the base fields, writes the segment count and then, for each segment, type, level,
    /// index, orientation and a zero. The final value ends in ';' instead of ','. Two segments
    /// produce the count plus ten integers. At least one segment is needed, because the last one is
    /// written outside the loop.
    /// </summary>
    public override void WriteData(Dictionary<string, int> references)
    {
        base.WriteData(references);
        int count = Segments.Length;
        AppendInteger(count, ',');
        PolySegment segment;
        for (int i = 0; i < count - 1; i++)
        {
            segment = Segments[i];
            AppendInteger(segment.Type, ',');
            AppendInteger(segment.Level, ',');
            AppendInteger(segment.Index, ',');
            AppendInteger(segment.Orientation, ',');
            AppendInteger(0, ',');
        }

        segment = Segments[count - 1];
        AppendInteger(segment.Type, ',');
        AppendInteger(segment.Level, ',');
        AppendInteger(segment.Index, ',');
        AppendInteger(segment.Orientation, ',');
        AppendInteger(0, ';');
    }

    public override void ReadData(string data, List<EntityBase> entities)
    {
        // fields[0] is not read here; fields[1] holds the segment count.
        string[] fields = EntityBase.SplitFields(data);
        int count = FieldFormat.ParseIntField(fields[1]);
        // Each segment needs at least five fields, so the count is rejected when fewer remain.
        // With 12 fields the largest accepted count is (12 − 2) / 5 = 2.
        if (count < 0 || count > (fields.Length - 2) / 5)
            throw new FormatException();

        Segments = new PolySegment[count];
        int position = 2;
        for (int i = 0; i < count; i++)
        {
            // Arguments are evaluated left to right, so position steps through type, level, index
            // and orientation. Index is stored as the file value minus one, and orientation is
            // true only when the field equals 1.
            PolySegment segment = new PolySegment(FieldFormat.ParseIntField(fields[position++]), FieldFormat.ParseIntField(fields[position++]), FieldFormat.ParseIntField(fields[position++]) - 1, FieldFormat.ParseIntField(fields[position++]) == 1);
            int curveCount = FieldFormat.ParseIntField(fields[position++]);
            // Each listed curve takes two fields. The first is parsed and discarded; the second is
            // handed to LinkChild together with the entity list.
            for (int j = 0; j < curveCount; j++)
            {
                FieldFormat.ParseIntField(fields[position++]);
                int reference = FieldFormat.ParseIntField(fields[position++]);
                LinkChild(reference, entities);
            }

            Segments[i] = segment;
        }
    }
}

/// <summary>
/// Both methods ignore all their arguments and return 1 for any type arguments.
/// </summary>
internal sealed class DefaultScaleProvider
{
    private readonly EdgeKey key = new EdgeKey();

    public DefaultScaleProvider()
    {
    }

    public static Double DefaultScale<PosMatrix>(PosMatrix matrix, EdgeKey key)
    {
        return 1;
    }

    public static Double DefaultScale<PosMatrix, Metrics>(PosMatrix matrix, Metrics metrics, EdgeKey key)
    {
        return 1;
    }
}

internal sealed partial class EndpointPair : IEntityGroup, ICounters
{
    /// <summary>
    /// The two vertices are reached as positions 0 and 1 through GetEntity.
    /// </summary>
    private BoundaryVertex first;

    private BoundaryVertex second;

    private int index;

    /// <summary>
    /// Leaves index at 0.
    /// </summary>
    public EndpointPair(BoundaryVertex first, BoundaryVertex second) : this(first, second, 0)
    {
    }

    public EndpointPair(BoundaryVertex first, BoundaryVertex second, int index)
    {
        this.first = first;
        this.second = second;
        this.index = index;
    }

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int value)
    {
        index = value;
    }

    public int GetPrimaryCount()
    {
        return first.Id;
    }

    public int GetSecondaryCount()
    {
        return second.Id;
    }

    /// <summary>
    /// Only positions 0 and 1 are valid. Any other value, negatives included, throws
    /// IndexOutOfRangeException.
    /// </summary>
    public BoundaryVertex GetEntity(int position)
    {
        if (position == 0)
            return first;

        if (position == 1)
            return second;

        throw new IndexOutOfRangeException();
    }
}

/// <summary>
/// Straight segment stored as two 3D points. Its parameter text is six coordinates.
/// </summary>
internal sealed class LineEntity : EntityBase
{
    public Point3D StartPoint;

    public Point3D EndPoint;

    /// <summary>
    /// Type number 110 matches the case that creates this class in ReadEntities.
    /// </summary>
    public LineEntity(Point3D start, Point3D end, bool blanked, string description, Color color, bool closed) : base(StringTable.GetString(-1373256674), blanked, description, color)
    {
        StartPoint = start;
        EndPoint = end;
        TypeNumber = 110;
        TypeLabel = StringTable.GetString(-1373255522);
    }

    public LineEntity(int index, int attributesReference, int matchingParDataSection, int successorDataSection, bool isSecClosed, bool isSecNodeUsageRelationship, int ownerHistoryReference) : base(index, attributesReference, matchingParDataSection, successorDataSection, isSecClosed, isSecNodeUsageRelationship, ownerHistoryReference)
    {
    }

    public Point3D GetStartPoint()
    {
        return StartPoint;
    }

    public Point3D GetEndPoint()
    {
        return EndPoint;
    }

    /// <summary>
    /// Writes start X, Y, Z and then end X, Y, Z. The last value is followed by ';' to close the
    /// record.
    /// </summary>
    public override void WriteData(Dictionary<string, int> references)
    {
        base.WriteData(references);
        AppendDouble(StartPoint.X, ',');
        AppendDouble(StartPoint.Y, ',');
        AppendDouble(StartPoint.Z, ',');
        AppendDouble(EndPoint.X, ',');
        AppendDouble(EndPoint.Y, ',');
        AppendDouble(EndPoint.Z, ';');
    }

    /// <summary>
    /// Reads the six values back from fields 1 to 6. fields[0] is skipped and any fields after the
    /// sixth are ignored.
    /// </summary>
    public override void ReadData(string data, List<EntityBase> entities)
    {
        string[] fields = EntityBase.SplitFields(data);
        StartPoint = new Point3D(Utility.DoubleParse(fields[1]), Utility.DoubleParse(fields[2]), Utility.DoubleParse(fields[3]));
        EndPoint = new Point3D(Utility.DoubleParse(fields[4]), Utility.DoubleParse(fields[5]), Utility.DoubleParse(fields[6]));
    }
}

internal sealed class IndexedLink : EntryBase
{
    internal int primaryIndex;

    /// <summary>
    /// Stays -1 when the raw text yields no integers.
    /// </summary>
    internal int secondaryIndex = -1;

    /// <summary>
    /// Calls ResolveLinks right after the base constructor, so an entry built this way is already
    /// resolved.
    /// </summary>
    internal IndexedLink(int id, string type, string text, Dictionary<int, EntryBase> entries, ref int position, bool strict) : base(id, type, text, entries, ref position, strict)
    {
        ResolveLinks(entries, strict);
    }

    internal override void ResolveLinks(Dictionary<int, EntryBase> entries, bool strict)
    {
        // Parsing happens only while State is Pending. Later calls skip it and just set IsResolved
        // again.
        if (State == ParseState.Pending)
        {
            primaryIndex = TextParser.ParseFirstInt(RawText, 0);
            List<int> values = TextParser.ParseIntegers(RawText);
            if (values.Count > 0)
                secondaryIndex = values[0];

            State = ParseState.Parsed;
        }

        IsResolved = true;
    }
}
