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
    internal bool tvk;

    /// <summary>The stage the entry has reached.</summary>
    internal ParseState tvf;

    /// <summary>The record's type name.</summary>
    internal string tvi;

    /// <summary>The record's text (its parameters).</summary>
    internal string tvj;

    /// <summary>True once a colour is set (<see cref="tvn"/>, named <see cref="tvo"/>).</summary>
    internal bool tvp;

    /// <summary>The entry's colour, red, green and blue; -1 in each while none is set.</summary>
    internal double[] tvn = new double[] { -1d, -1d, -1d };

    /// <summary>The name of the entry's colour.</summary>
    internal string tvo = string.Empty;

    /// <summary>The id of the record that holds this entry, when it was read as a child.</summary>
    internal int tvg = -1;

    private int id = -1;

    /// <summary>The reader's table the entry was read into (null for an entry made to be written).</summary>
    internal Dictionary<int, EntryBase> Table;

    protected EntryBase()
    {
        tvi = string.Empty;
        tvj = string.Empty;
    }

    /// <summary>Takes the record's id, type name and text; the reader puts the entry in the table.</summary>
    protected EntryBase(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int count, bool flag)
    {
        this.id = id;
        tvi = name ?? string.Empty;
        tvj = text ?? string.Empty;
        tvf = ParseState.Initial;
        tvk = false;
        Table = entries;
    }

    /// <summary>The record's id in the file.</summary>
    internal int Id
    {
        get { return id; }
        set { id = value; }
    }

    // The entry classes name the same fields in their own words.

    internal bool IsResolved { get { return tvk; } set { tvk = value; } }
    internal bool isResolved { get { return tvk; } set { tvk = value; } }
    internal bool resolved { get { return tvk; } set { tvk = value; } }
    internal bool isCreated { get { return tvk; } set { tvk = value; } }

    internal ParseState State { get { return tvf; } set { tvf = value; } }
    internal ParseState state { get { return tvf; } set { tvf = value; } }
    internal ParseState CurState { get { return tvf; } set { tvf = value; } }
    internal ParseState creationState { get { return tvf; } set { tvf = value; } }

    internal string RawText { get { return tvj; } set { tvj = value; } }
    internal string rawText { get { return tvj; } set { tvj = value; } }
    internal string RawLine { get { return tvj; } set { tvj = value; } }
    internal string Text { get { return tvj; } set { tvj = value; } }
    internal string father { get { return tvj; } set { tvj = value; } }
    internal string stringToCreate { get { return tvj; } set { tvj = value; } }

    internal double[] Colour { get { return tvn; } set { tvn = value; } }
    internal double[] coordinates { get { return tvn; } set { tvn = value; } }
    internal bool hasCoordinates { get { return tvp; } set { tvp = value; } }
    internal string coordinateLabel { get { return tvo; } set { tvo = value; } }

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
        tvk = true;
        tvf = ParseState.Resolved;
    }

    /// <summary>Gives the entry a colour and its name.</summary>
    internal void ApplyColour(double[] colour, string name, Dictionary<int, EntryBase> entries) => __n724abc692fe63d57febcec62(colour, name, entries);

    internal virtual void __n724abc692fe63d57febcec62(double[] colour, string name, Dictionary<int, EntryBase> entries)
    {
        tvp = true;
        tvn = new double[] { colour[0], colour[1], colour[2] };
        tvo = name;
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

    internal static EntryBase tvr(int id, Dictionary<int, EntryBase> entries) => Lookup(id, entries);

    internal static EntryBase Find(int id, Dictionary<int, EntryBase> entries) => Lookup(id, entries);

    internal static EntryBase FindById(int id, Dictionary<int, EntryBase> entries) => Lookup(id, entries);

    internal static EntryBase FindEntry(int id, Dictionary<int, EntryBase> entries) => Lookup(id, entries);

    internal static EntryBase FindEntity(int id, Dictionary<int, EntryBase> entries) => Lookup(id, entries);

    internal static EntryBase Resolve(int id, Dictionary<int, EntryBase> entries) => Lookup(id, entries);

    /// <summary>The entry of the table with the given id, which must be there.</summary>
    internal static EntryBase GetValueAssumeKeyExists(int id, Dictionary<int, EntryBase> entries) => entries[id];

    /// <summary>
    /// Groups the values into runs of equal values, in order: each run is one value with the
    /// number of times it repeats (how the files write knot multiplicities).
    /// </summary>
    internal static void tvu(List<double> values, ref List<DistanceSample> runs)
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

    internal static void GroupRuns(List<double> values, ref List<DistanceSample> runs) => tvu(values, ref runs);

    internal void CompressValues(List<double> values, ref List<DistanceSample> runs) => tvu(values, ref runs);
}
