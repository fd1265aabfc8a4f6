/*
 * Holds one record of points with scale values and, in one form, run-grouped lengths; it reads the
 * record from parameter text and writes it back as text lines through a StepGeometryWriter. The
 * text constructor resets the state and calls ParseBody once; the Initial stage splits the text
 * into an id, reference ids, counts, lengths, a unit suffix and scales. A later call in the Parsed
 * stage turns those ids into AssemblyNode items, or into a scalar element and count elements,
 * through EntryBase.Lookup. WriteRecord writes the points first, then a record line whose layout
 * depends on isSimple and hasCounts, then optional colour and data lines. Lengths are kept as
 * parallel lists of values and repeat counts that ExpandLengths unrolls and the writers regroup.
 */
using System.Collections.Generic;
using System.Globalization;

internal sealed partial class ParsedRecord : EntryBase
{
    /// <summary>
    /// Set to Scaled or Uniform by ParseBody, depending on which marker the text contains.
    /// </summary>
    private RecordKind kind;
    private string label;

    /// <summary>
    /// The six marker strings are read from StringTable here; ApplyVersionMarkers replaces every
    /// one of them when the newer layout is parsed.
    /// </summary>
    private string headerMarker = StringTable.GetString(-1373326730);
    private string altHeaderMarker = StringTable.GetString(-1373328777);
    private string lengthsMarker = StringTable.GetString(-1373330358);
    private string scalesMarker = StringTable.GetString(-1373326749);
    private string endMarker = StringTable.GetString(-1373326779);
    private string simpleMarker = StringTable.GetString(-1373328704);
    /// <summary>
    /// Comes from numPts or from the first field of the parsed text; it is -1 until parsing reaches
    /// that field, and 0 if that field is not an integer.
    /// </summary>
    private int id;
    /// <summary>
    /// Parallel to lengthCounts: lengths[j] stands for lengthCounts[j] repeated entries.
    /// </summary>
    private List<double> lengths;
    private List<AssemblyNode> items;
    /// <summary>
    /// One value per item; the Parsed stage resolves only when scales.Count equals items.Count.
    /// </summary>
    internal List<double> scales;
    /// <summary>
    /// Reference ids parsed from the text, with -1 for a field that is not an integer. A null list
    /// marks the counts form and selects the other branch of the Parsed stage.
    /// </summary>
    private List<int> itemRefs;
    private List<int> lengthCounts;

    internal ParsedRecord() { }

    /// <summary>
    /// Each Shipment's ToArray result builds one AssemblyNode and also supplies that item's scale
    /// at index 3.
    /// </summary>
    public ParsedRecord(int numPts, List<double> arrLengths, List<Shipment> scaleData)
    {
        id = numPts;
        items = new List<AssemblyNode>();
        foreach (Shipment val in scaleData)
        {
            items.Add(new AssemblyNode(val.ToArray()));
            // SetScales rebuilds the whole list from scaleData on every pass, so after the loop
            // scales holds one entry per Shipment. With an empty scaleData the call never runs and
            // scales keeps its current value.
            SetScales(scaleData);
        }
        // SetLengths groups the raw lengths into the lengths and lengthCounts pair.
        SetLengths(arrLengths);
    }

    /// <summary>
    /// Resets all parsed state to empty or sentinel values before the first parse stage runs.
    /// Reference resolution needs a further ParseBody call once the dictionary holds the referenced
    /// entries.
    /// </summary>
    internal ParsedRecord(int ptCnt, string sParam, Dictionary<int, EntryBase> dctItems, ref int iPrivDataSz, bool isNewVersion)
        : base(ptCnt, StringTable.GetString(-1373330843), sParam, dctItems, ref iPrivDataSz, isNewVersion)
    {
        id = -1;
        itemRefs = null;
        lengthCounts = null;
        lengths = null;
        items = null;
        scales = null;
        isSimple = false;
        hasCounts = false;
        ParseBody(dctItems, isNewVersion);
    }

    internal RecordKind GetKind()
    {
        return kind;
    }

    internal void SetKind(RecordKind kind)
    {
        this.kind = kind;
    }

    private string unitSuffix;
    private bool isSimple;
    private bool hasCounts;
    internal int scalarRef;
    internal EntryBase scalarElement;
    internal List<int> countRefs;
    internal List<EntryBase> countElements;

    public bool IsSimple()
    {
        return isSimple;
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string str)
    {
        label = str;
    }

    internal List<AssemblyNode> GetItems()
    {
        return items;
    }

    /// <summary>
    /// Unrolls the run-grouped lengths. For example, lengths [2.5, 4.0] with counts [3, 1] give
    /// [2.5, 2.5, 2.5, 4.0]. A count of zero or less adds nothing, and lengthCounts must have at
    /// least as many entries as lengths.
    /// </summary>
    internal List<double> ExpandLengths()
    {
        List<double> list = new List<double>();
        for (int j = 0; j < lengths.Count; j++)
        {
            double length = lengths[j];
            int repeat = lengthCounts[j];
            for (int k = 1; k <= repeat; k++)
            {
                list.Add(length);
            }
        }

        return list;
    }

    internal int GetId()
    {
        return id;
    }

    /// <summary>
    /// This must run before any marker search in ParseBody. Otherwise the markers set in the field
    /// initialisers stay in use.
    /// </summary>
    private void ApplyVersionMarkers(bool isNewVersion)
    {
        if (isNewVersion)
        {
            headerMarker = StringTable.GetString(-1373326805);
            altHeaderMarker = StringTable.GetString(-1373326817);
            lengthsMarker = StringTable.GetString(-1373326832);
            scalesMarker = StringTable.GetString(-1373326844);
            endMarker = StringTable.GetString(-1373326341);
            simpleMarker = StringTable.GetString(-1373326356);
        }
    }

    /// <summary>
    /// Called repeatedly as a state machine. Initial splits the raw text, Parsed resolves reference
    /// ids against the dictionary, and Resolved only reports success. Finished is cleared on entry and
    /// set true only once references are resolved.
    /// </summary>
    internal override void ParseBody(Dictionary<int, EntryBase> dictionary, bool isNewVersion)
    {
        base.Finished = false;
        switch (base.Stage)
        {
            case ParseState.Initial:
            {
                ApplyVersionMarkers(isNewVersion);
                string text = base.ParameterText;
                string marker = headerMarker;
                // When the main header is found, the text is cut up to and including it.
                int pos = text.IndexOf(marker);
                if (pos != -1)
                {
                    text = text.Remove(0, pos);
                    text = text.Remove(0, marker.Length);
                }
                else
                {
                    // The alternative header is cut only up to its start, so it stays in the text;
                    // the counts branch further down relies on finding it again.
                    marker = altHeaderMarker;
                    pos = text.IndexOf(marker);
                    if (pos == -1)
                    {
                        // With neither header present, the stage stays Initial and Finished stays
                        // false.
                        break;
                    }

                    text = text.Remove(0, pos);
                }

                marker = lengthsMarker;
                // The three forms are tested in this order: a lengths marker means the scaled
                // form, a simple marker means the uniform form, and the alternative header means
                // the counts form.
                if (text.Contains(marker))
                {
                    SetKind(RecordKind.Scaled);
                    pos = text.IndexOf(marker);
                    if (pos > 0)
                    {
                        // Everything before the lengths marker holds the id, the reference group
                        // and the fields that follow it.
                        string refsPart = text.Substring(0, pos);
                        text = text.Remove(0, pos + marker.Length);
                        // A further marker from StringTable ends the lengths part; the scales part
                        // then begins after scalesMarker.
                        marker = StringTable.GetString(-1373326367);
                        pos = text.IndexOf(marker);
                        string lengthsPart = text.Substring(0, pos);
                        marker = scalesMarker;
                        pos = text.IndexOf(marker);
                        text = text.Remove(0, pos + marker.Length);
                        pos = text.IndexOf(endMarker);
                        // The scales part runs up to endMarker, or to the end of the text if that
                        // marker is absent.
                        string scalesPart = ((pos == -1) ? text : text.Substring(0, pos));
                        refsPart = StepTextUtil.ExtractParenthesizedContent(refsPart);
                        lengthsPart = StepTextUtil.ExtractParenthesizedContent(lengthsPart);
                        scalesPart = StepTextUtil.ExtractParenthesizedContent(scalesPart);
                        string field = string.Empty;
                        // The first field is the record id; int.TryParse leaves 0 when it fails.
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        int.TryParse(field, out var parsedId);
                        id = parsedId;
                        // Only the first parenthesised group is read. Each field loses its first
                        // character before parsing, so a field such as " #12 " is trimmed to "#12"
                        // and parsed as 12.
                        int open = refsPart.IndexOf('(');
                        int close = refsPart.IndexOf(')');
                        itemRefs = new List<int>();
                        string[] fields = StepTextUtil.SplitFields(refsPart.Substring(open + 1, close - open - 1));
                        for (int i = 0; i < fields.Length; i++)
                        {
                            int refId;
                            if (int.TryParse(fields[i].Trim().Remove(0, 1), out var parsedRef))
                            {
                                refId = parsedRef;
                            }
                            else
                            {
                                // Unparsable references are kept as -1 so that positions still
                                // line up with the scales list.
                                refId = -1;
                            }

                            itemRefs.Add(refId);
                        }

                        // Moves refsPart past the reference group and three further fields.
                        refsPart = refsPart.Remove(0, close + 1);
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        // The first parenthesised group of lengthsPart holds the repeat counts;
                        // each failed parse adds 0.
                        lengthCounts = new List<int>();
                        open = lengthsPart.IndexOf('(');
                        close = lengthsPart.IndexOf(')');
                        fields = StepTextUtil.SplitFields(lengthsPart.Substring(open + 1, close - open - 1));
                        for (int i = 0; i < fields.Length; i++)
                        {
                            int.TryParse(fields[i].Trim(), out var count);
                            lengthCounts.Add(count);
                        }

                        // The second group holds the length values, parsed with DoubleParse.
                        lengthsPart = lengthsPart.Remove(0, close + 1);
                        lengths = new List<double>();
                        open = lengthsPart.IndexOf('(');
                        close = lengthsPart.IndexOf(')');
                        fields = StepTextUtil.SplitFields(lengthsPart.Substring(open + 1, close - open - 1));
                        for (int i = 0; i < fields.Length; i++)
                        {
                            double length = devDept.Geometry.Utility.DoubleParse(fields[i].Trim());
                            lengths.Add(length);
                        }

                        lengthsPart = lengthsPart.Remove(0, close + 1);
                        // The unit suffix is the rest of lengthsPart from its first '.' onward,
                        // including the dot.
                        int dot = lengthsPart.IndexOf('.');
                        field = lengthsPart.Substring(dot);
                        unitSuffix = field;
                        scales = new List<double>();
                        open = scalesPart.IndexOf('(');
                        close = scalesPart.IndexOf(')');
                        fields = StepTextUtil.SplitFields(scalesPart.Substring(open + 1, close - open - 1));
                        for (int i = 0; i < fields.Length; i++)
                        {
                            double scale = devDept.Geometry.Utility.DoubleParse(fields[i].Trim());
                            scales.Add(scale);
                        }

                        // The scaled form is fully split; references are resolved on the next call
                        // in the Parsed stage.
                        base.Finished = false;
                        base.Stage = ParseState.Parsed;
                        return;
                    }
                }
                else if (text.Contains(simpleMarker))
                {
                    // The uniform form carries no lengths or counts, only references and scales.
                    isSimple = true;
                    SetKind(RecordKind.Uniform);
                    marker = StringTable.GetString(-1373326367);
                    pos = text.IndexOf(marker);
                    if (pos > 0)
                    {
                        string refsPart = text.Substring(0, pos);
                        text = text.Remove(0, pos + marker.Length);
                        marker = simpleMarker;
                        pos = text.IndexOf(marker);
                        text.Substring(0, pos);
                        marker = scalesMarker;
                        pos = text.IndexOf(marker);
                        text.Substring(0, pos);
                        text = text.Remove(0, pos + marker.Length);
                        pos = text.IndexOf(endMarker);
                        string scalesPart = ((pos == -1) ? text : text.Substring(0, pos));
                        refsPart = StepTextUtil.ExtractParenthesizedContent(refsPart);
                        scalesPart = StepTextUtil.ExtractParenthesizedContent(scalesPart);
                        string field = string.Empty;
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        int.TryParse(field, out var parsedId);
                        id = parsedId;
                        int open = refsPart.IndexOf('(');
                        int close = refsPart.IndexOf(')');
                        itemRefs = new List<int>();
                        string[] fields = StepTextUtil.SplitFields(refsPart.Substring(open + 1, close - open - 1));
                        for (int i = 0; i < fields.Length; i++)
                        {
                            int refId;
                            if (int.TryParse(fields[i].Trim().Remove(0, 1), out var parsedRef))
                            {
                                refId = parsedRef;
                            }
                            else
                            {
                                refId = -1;
                            }

                            itemRefs.Add(refId);
                        }

                        refsPart = refsPart.Remove(0, close + 1);
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        StepTextUtil.SplitFirstField(ref refsPart, ref field);
                        scales = new List<double>();
                        open = scalesPart.IndexOf('(');
                        close = scalesPart.IndexOf(')');
                        fields = StepTextUtil.SplitFields(scalesPart.Substring(open + 1, close - open - 1));
                        for (int i = 0; i < fields.Length; i++)
                        {
                            // Scales here use the invariant culture, and a value that fails to
                            // parse is stored as 0.
                            double.TryParse(fields[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var scale);
                            scales.Add(scale);
                        }

                        base.Finished = false;
                        base.Stage = ParseState.Parsed;
                        return;
                    }
                }
                else if (text.Contains(altHeaderMarker))
                {
                    // In the counts form itemRefs stays null, which sends the Parsed stage to the
                    // scalar and count branch.
                    hasCounts = true;
                    string field = string.Empty;
                    // The first field holds the scalar reference after '('. The text after the
                    // bracket is trimmed and loses its first character, so "(#7" yields 7.
                    StepTextUtil.SplitFirstField(ref text, ref field);
                    pos = field.IndexOf('(');
                    field = field.Remove(0, pos + 1);
                    field = field.Trim();
                    field = field.Remove(0, 1);
                    int.TryParse(field, out var parsedScalar);
                    scalarRef = parsedScalar;
                    // The count references come from the first parenthesised group left in the
                    // text; each failed parse adds -1.
                    int open = text.IndexOf('(');
                    int close = text.IndexOf(')');
                    countRefs = new List<int>();
                    string value = text.Substring(open + 1, close - open - 1);
                    int refId = -1;
                    string[] fields = StepTextUtil.SplitFields(value);
                    for (int i = 0; i < fields.Length; i++)
                    {
                        if (int.TryParse(fields[i].Trim().Remove(0, 1), out var parsedRef))
                        {
                            refId = parsedRef;
                        }
                        else
                        {
                            refId = -1;
                        }

                        countRefs.Add(refId);
                    }

                    base.Finished = false;
                    base.Stage = ParseState.Parsed;
                    return;
                }

                // Text that matches no form, or a marker at index 0, stays in Initial and leaves
                // Finished false.
                break;
            }
            case ParseState.Parsed:
            {
                // The items list is rebuilt on each call. The 'as' cast stores null for any
                // looked-up entry that is not an AssemblyNode.
                items = new List<AssemblyNode>();
                if (itemRefs != null)
                {
                    for (int k = 0; k < itemRefs.Count; k++)
                    {
                        int refId = itemRefs[k];
                        AssemblyNode item = EntryBase.Lookup(refId, dictionary) as AssemblyNode;
                        items.Add(item);
                    }

                    // Resolution needs at least one item and exactly one scale per item. Otherwise
                    // the stage stays Parsed with Finished false, so a later call can retry.
                    if (items.Count > 0 && scales.Count == items.Count)
                    {
                        base.Finished = true;
                        base.Stage = ParseState.Resolved;
                    }
                }
                else
                {
                    // In the counts form, resolution happens as soon as one count element has been
                    // added while scalarElement is non-null. An empty countRefs leaves the stage
                    // at Parsed.
                    scalarElement = EntryBase.Lookup(scalarRef, dictionary);
                    countElements = new List<EntryBase>();
                    for (int l = 0; l < countRefs.Count; l++)
                    {
                        int refId = countRefs[l];
                        EntryBase element = EntryBase.Lookup(refId, dictionary);
                        countElements.Add(element);
                        if (scalarElement != null && countElements != null)
                        {
                            base.Finished = true;
                            base.Stage = ParseState.Resolved;
                        }
                    }
                }

                break;
            }
            case ParseState.Resolved:
                // Once resolved, further calls only report Finished again.
                base.Finished = true;
                break;
        }
    }

    /// <summary>
    /// GroupRuns yields DistanceSample pairs; their Distance and Count values become the parallel
    /// lengths and lengthCounts lists.
    /// </summary>
    private void SetLengths(List<double> arrLengths)
    {
        List<DistanceSample> arr = new List<DistanceSample>();
        GroupRuns(arrLengths, ref arr);
        List<int> list = new List<int>();
        List<double> list2 = new List<double>();
        foreach (DistanceSample item in arr)
        {
            list2.Add(item.Distance);
            list.Add(item.Count);
        }

        lengths = list2;
        lengthCounts = list;
    }

    /// <summary>
    /// Writes the record line and, when HasColour is set, a trailing data line. Returns the position
    /// reported for the record line so that later records can refer to it.
    /// </summary>
    internal int WriteRecord(StepGeometryWriter writer)
    {
        string recordBody;
        string dataLine;
        string fieldC;
        string fieldD;
        string recordLine;
        string countsPart;
        string idText = System.Convert.ToString(id);
        string pointRefs = string.Empty;
        // Each item's point is written through the writer before the record line is output, and
        // the returned ids form the reference tuple in the record.
        AppendPointRefs(ref pointRefs, writer);
        string fieldB = StringTable.GetString(-1373326379);
        System.IO.StreamWriter output = default;
        fieldC = string.Empty;
        fieldC = StringTable.GetString(-1373326399);
        fieldD = string.Empty;
        fieldD = StringTable.GetString(-1373326399);
        recordLine = string.Empty;
        // The position returned by WriteEntityLine is the value WriteRecord returns, and the
        // colour data record refers to it.
        int iTypeTablePos = writer.WriteEntityLine(StringTable.GetString(-1373326409), ref recordLine);
        recordBody = string.Empty;
        if (!IsSimple())
        {
            // In the counts form the scalar is written only if it is a CurveNode, otherwise -1 is
            // emitted. Only count elements that are LinkedReference instances are written and
            // listed.
            if (hasCounts)
            {
                int scalarId = -1;
                countsPart = string.Empty;
                CurveNode curve = scalarElement as CurveNode;
                if (curve != null)
                {
                    scalarId = curve.Write(writer);
                }

                List<int> list = new List<int>();
                foreach (EntryBase item in countElements)
                {
                    if (item is LinkedReference link)
                    {
                        int value = 0;
                        value = link.WriteEntry(writer);
                        list.Add(value);
                    }
                }

                string refsText = string.Empty;
                StepTextUtil.AppendReferenceTuple(list, ref refsText);
                string tail = string.Format(StringTable.GetString(-1373326434), scalarId, refsText);
                countsPart = countsPart + StringTable.GetString(-1373326462) + tail;
                recordBody += countsPart;
            }
            else
            {
                // The scaled form passes seven values to its format string, with lengths placed
                // before scales.
                string scalesText = string.Empty;
                AppendScales(ref scalesText);
                string lengthsText = string.Empty;
                AppendLengthGroups(ref lengthsText);
                recordBody = string.Format(StringTable.GetString(-1373326545), new[]
                {
                    idText,
                    pointRefs,
                    fieldB,
                    fieldC,
                    fieldD,
                    lengthsText,
                    scalesText
                });
            }
        }
        else
        {
            // The uniform form has the same layout without the lengths part.
            string scalesText = string.Empty;
            AppendScales(ref scalesText);
            recordBody = string.Format(StringTable.GetString(-1373326196), new[]
            {
                idText,
                pointRefs,
                fieldB,
                fieldC,
                fieldD,
                scalesText
            });
        }

        // Every record body ends with the same closing string that the data lines also use.
        recordBody += StringTable.GetString(-1373325836);
        recordLine += recordBody;
        output = writer.GetWriter();
        output.WriteLine(recordLine);
        // The colour line is written first so that its id is available to the data record. That
        // data record refers to both the colour and this record, and the final line refers to the
        // data record's position together with -1.
        if (base.HasColour)
        {
            int dataRef = Emitter.WriteColour(base.ColourRgb, writer);
            int iRetDataSize = WriteDataRecord(ref dataRef, ref iTypeTablePos, writer);
            dataLine = string.Empty;
            string dataText = string.Empty;
            writer.WriteEntityLine(StringTable.GetString(-1373325843), ref dataLine);
            dataText = string.Format(StringTable.GetString(-1373325910), iRetDataSize, -1);
            dataLine += dataText;
            dataLine += StringTable.GetString(-1373325836);
            output.WriteLine(dataLine);
        }

        return iTypeTablePos;
    }

    /// <summary>
    /// Returns 0 without writing anything when the writer has no stream. Otherwise it returns the
    /// position of the line it writes.
    /// </summary>
    private int WriteDataRecord(ref int dataRef, ref int recordPos, StepGeometryWriter writer)
    {
        System.IO.StreamWriter ptBinOut = writer.GetWriter();
        if (ptBinOut == null)
        {
            return 0;
        }

        string text                     = string.Empty;
        string line                     = string.Empty;
        int iRetDataSize                = writer.WriteEntityLine(StringTable.GetString(-1373325926), ref line);
        text                            = string.Format(StringTable.GetString(-1373325948), dataRef, recordPos);
        line                            = line + text;
        line                            = line + StringTable.GetString(-1373325836);
        ptBinOut.WriteLine(line);
        return iRetDataSize;
    }

    /// <summary>
    /// Needs items to be non-null and its entries to be nodes; a null entry would throw at
    /// GetCoordinates.
    /// </summary>
    private void AppendPointRefs(ref string str, StepGeometryWriter writer)
    {
        List<int> list  = new List<int>();
        int       count = items.Count;
        for (int i = 0; i < count; i++)
        {
            int item = AssemblyNode.WritePoint(items[i].GetCoordinates(), writer);
            list.Add(item);
        }

        string text = string.Empty;
        StepTextUtil.AppendReferenceTuple(list, ref text);
        str = str + text;
    }

    /// <summary>
    /// Unrolls the stored runs and groups them again, so the counts and lengths written match a
    /// fresh grouping of the expanded list. The output is the counts list, a separator, the lengths
    /// list and a closing string.
    /// </summary>
    private void AppendLengthGroups(ref string str)
    {
        List<int> list = new List<int>();
        List<double> arr = ExpandLengths();
        List<double> list2 = new List<double>();
        List<DistanceSample> arrSegments = new List<DistanceSample>();
        GroupRuns(arr, ref arrSegments);
        list = new List<int>();
        list2 = new List<double>();
        foreach (DistanceSample item in arrSegments)
        {
            list2.Add(item.Distance);
            list.Add(item.Count);
        }

        string text = string.Empty;
        StepTextUtil.AppendIntList(list, ref text);
        str = str + text;
        text = string.Empty;
        StepTextUtil.AppendDoubleList(list2, ref text);
        str = str + StringTable.GetString(-1373325966) + text;
        str += StringTable.GetString(-1373325974);
    }

    /// <summary>
    /// Copies scales into a new list before formatting it; scales must not be null at this point.
    /// </summary>
    private void AppendScales(ref string str)
    {
        List<double> list = new List<double>();
        foreach (double item in scales)
        {
            list.Add(item);
        }

        string text = string.Empty;
        StepTextUtil.AppendDoubleList(list, ref text);
        str += text;
    }

    /// <summary>
    /// Builds a fresh list on each call, with one scale taken from each Shipment in order.
    /// </summary>
    private void SetScales(List<Shipment> lstScaleGroupData)
    {
        scales = new List<double>();
        for (int i = 0; i < lstScaleGroupData.Count; i++)
        {
            // The scale is taken from element 3 of the array returned by ToArray, the same array that
            // builds each AssemblyNode in the constructor.
            double scale = lstScaleGroupData[i].ToArray()[3];
            scales.Add(scale);
        }
    }
}
