using System.Collections.Generic;

/// <summary>
/// One record of a file being read (STEP, IGES and the like): its id, its type name and its text,
/// held in the reader's table by id. An entry is resolved in stages (<see cref="ParseState"/>): it
/// reads its text first and then links the entries it refers to once they are in the table; the
/// reader calls <see cref="Resolve(Dictionary{int, EntryBase}, bool)"/> on every entry, and an
/// entry sets <see cref="IsResolved"/> when it is done. An entry may carry a colour.
/// </summary>
internal abstract partial class EntryBase
{
    /// <summary>True once the entry is resolved.</summary>
    internal bool Finished;

    /// <summary>The stage the entry has reached.</summary>
    internal ParseState Stage;

    /// <summary>The record's type name.</summary>
    internal string RecordType;

    /// <summary>The record's text (its parameters).</summary>
    internal string ParameterText;

    /// <summary>True once a colour is set (<see cref="ColourRgb"/>, named <see cref="ColourName"/>).</summary>
    internal bool HasColour;

    /// <summary>The entry's colour, red, green and blue; -1 in each while none is set.</summary>
    internal double[] ColourRgb = new double[] { -1d, -1d, -1d };

    /// <summary>The name of the entry's colour.</summary>
    internal string ColourName = string.Empty;

    /// <summary>The id of the record that holds this entry, when it was read as a child.</summary>
    internal int ParentRecordId = -1;

    private int id = -1;

    /// <summary>The reader's table the entry was read into (null for an entry made to be written).</summary>
    internal Dictionary<int, EntryBase> Table;

    protected EntryBase()
    {
        RecordType = string.Empty;
        ParameterText = string.Empty;
    }

    /// <summary>Takes the record's id, type name and text; the reader puts the entry in the table.</summary>
    protected EntryBase(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int count, bool flag)
    {
        this.id = id;
        RecordType = name ?? string.Empty;
        ParameterText = text ?? string.Empty;
        Stage = ParseState.Initial;
        Finished = false;
        Table = entries;
    }

    /// <summary>The record's id in the file.</summary>
    internal int Id
    {
        get { return id; }
        set { id = value; }
    }

    // The entry classes name the same fields in their own words.

    internal bool IsResolved { get { return Finished; } set { Finished = value; } }
    internal bool isResolved { get { return Finished; } set { Finished = value; } }
    internal bool resolved { get { return Finished; } set { Finished = value; } }
    internal bool isCreated { get { return Finished; } set { Finished = value; } }

    internal ParseState State { get { return Stage; } set { Stage = value; } }
    internal ParseState state { get { return Stage; } set { Stage = value; } }
    internal ParseState CurState { get { return Stage; } set { Stage = value; } }
    internal ParseState creationState { get { return Stage; } set { Stage = value; } }

    internal string RawText { get { return ParameterText; } set { ParameterText = value; } }
    internal string rawText { get { return ParameterText; } set { ParameterText = value; } }
    internal string RawLine { get { return ParameterText; } set { ParameterText = value; } }
    internal string Text { get { return ParameterText; } set { ParameterText = value; } }
    internal string father { get { return ParameterText; } set { ParameterText = value; } }
    internal string stringToCreate { get { return ParameterText; } set { ParameterText = value; } }

    internal double[] Colour { get { return ColourRgb; } set { ColourRgb = value; } }
    internal double[] coordinates { get { return ColourRgb; } set { ColourRgb = value; } }
    internal bool hasCoordinates { get { return HasColour; } set { HasColour = value; } }
    internal string coordinateLabel { get { return ColourName; } set { ColourName = value; } }

    /// <summary>
    /// Takes the entry one stage on. The entry classes write this step under their own names; the
    /// one a class overrides is the one that runs, and an entry that overrides none has nothing to
    /// link and is resolved at once.
    /// </summary>
    internal virtual void Resolve(Dictionary<int, EntryBase> entries, bool flag) => AdvanceState(entries, flag);

    internal virtual void AdvanceState(Dictionary<int, EntryBase> entries, bool flag) => ResolveReferences(entries, flag);

    internal virtual void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag) => ResolveLinks(entries, flag);

    internal virtual void ResolveLinks(Dictionary<int, EntryBase> entries, bool flag) => ResolveStep(entries, flag);

    internal virtual void ResolveStep(Dictionary<int, EntryBase> entries, bool flag) => ResolveState(entries, flag);

    internal virtual void ResolveState(Dictionary<int, EntryBase> entries, bool flag) => ResolveEntry(entries, flag);

    internal virtual void ResolveEntry(Dictionary<int, EntryBase> entries, bool flag) => ResolveCurveReference(entries, flag);

    internal virtual void ResolveCurveReference(Dictionary<int, EntryBase> entries, bool flag) => ParseStep(entries, flag);

    internal virtual void ParseStep(Dictionary<int, EntryBase> entries, bool flag) => ParseBody(entries, flag);

    internal virtual void ParseBody(Dictionary<int, EntryBase> entries, bool flag) => Parse(entries, flag);

    internal virtual void Parse(Dictionary<int, EntryBase> entries, bool flag) => Initialize(entries, flag);

    internal virtual void Initialize(Dictionary<int, EntryBase> entries, bool flag) => Load(entries, flag);

    internal virtual void Load(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = true;
        Stage = ParseState.Resolved;
    }

    /// <summary>Gives the entry a colour and its name.</summary>
    internal void ApplyColour(double[] colour, string name, Dictionary<int, EntryBase> entries) => AssignColour(colour, name, entries);

    internal virtual void AssignColour(double[] colour, string name, Dictionary<int, EntryBase> entries)
    {
        HasColour = true;
        ColourRgb = new double[] { colour[0], colour[1], colour[2] };
        ColourName = name;
    }

    /// <summary>Adds an entry read as a child of this one; only the entries that hold children keep it.</summary>
    internal virtual void AddChild(EntryBase child)
    {
    }

    /// <summary>The entry of the table with the given id, or null.</summary>
    internal static EntryBase Lookup(int id, Dictionary<int, EntryBase> entries)
    {
        EntryBase entry;
        if (entries != null && entries.TryGetValue(id, out entry))
            return entry;
        return null;
    }

    /// <summary>The entry of the table with the given id, which must be there.</summary>
    internal static EntryBase GetValueAssumeKeyExists(int id, Dictionary<int, EntryBase> entries) => entries[id];

    /// <summary>
    /// Groups the values into runs of equal values, in order: each run is one value with the
    /// number of times it repeats (how the files write knot multiplicities).
    /// </summary>
    internal static void GroupRuns(List<double> values, ref List<DistanceSample> runs)
    {
        if (runs == null)
            runs = new List<DistanceSample>();
        foreach (double value in values)
        {
            int last = runs.Count - 1;
            if (last >= 0 && runs[last].Distance == value)
            {
                DistanceSample run = runs[last];
                run.Count++;
                runs[last] = run;
            }
            else
            {
                runs.Add(new DistanceSample { Distance = value, Count = 1 });
            }
        }
    }
}
