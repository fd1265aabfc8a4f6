using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

/// <summary>
/// One entity of an IGES file: its directory entry (type number, form, pointers, status) and its
/// parameter data. Read, an entity is made from its directory entry and then reads its parameter
/// record (<see cref="ReadData"/>), finding the entities it points to by their directory pointer
/// (odd line numbers, two lines an entry: the entity at pointer / 2). Written, an entity takes its
/// directory pointer and those of the entities it owns (<see cref="Children"/>, numbered first),
/// and its parameter record is built in a buffer, the type number first, each value followed by
/// ',' and the last by ';'. The entity classes name the members in their own words.
/// </summary>
internal partial class EntityBase
{
    /// <summary>The IGES type number.</summary>
    internal int TypeNumber;

    /// <summary>The type's name.</summary>
    internal string TypeLabel = string.Empty;

    /// <summary>The form number.</summary>
    internal int FormNumber;

    /// <summary>The colour the entity is written with.</summary>
    internal Color WriteColor;

    /// <summary>The version text handed to the entity when it is made to be written.</summary>
    internal string VersionText = string.Empty;

    /// <summary>The entities this one owns, written before it.</summary>
    internal List<EntityBase> OwnedEntities = new List<EntityBase>();

    /// <summary>The directory pointer.</summary>
    internal int Index;

    /// <summary>The level (layer number) the entity is written on.</summary>
    internal int level;

    internal int VersionBestCompatibility;

    private readonly StringBuilder parameters = new StringBuilder();
    private string layerName = string.Empty;
    private string status = string.Empty;
    private bool visible = true;
    private int transformPointer;
    private string partType = string.Empty;

    /// <summary>An entity read from its directory entry.</summary>
    public EntityBase(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
    {
        Index = index;
        this.level = level;
        this.transformPointer = transformPointer;
        this.visible = visible;
        FormNumber = form;
    }

    /// <summary>An entity read from its directory entry that keeps only its pointer and form.</summary>
    public EntityBase(int index, int form)
    {
        Index = index;
        FormNumber = form;
    }

    /// <summary>An entity made to be written, on the named layer, in the given colour.</summary>
    public EntityBase(string version, bool visible, string layer, Color color)
    {
        VersionText = version;
        this.visible = visible;
        layerName = layer ?? string.Empty;
        WriteColor = color;
    }

    /// <summary>The parameter record written so far.</summary>
    internal string ParameterData => parameters.ToString();

    /// <summary>The part-type pattern of the directory entry.</summary>
    internal void SetPartType(string pattern)
    {
        partType = pattern;
    }

    #region Reading

    /// <summary>
    /// Reads the parameter record. The entity classes write this step under their own names; the
    /// one a class overrides is the one that runs (an entity whose parameters are not turned into
    /// geometry overrides none).
    /// </summary>
    public virtual void ReadData(string data, List<EntityBase> entities) => ReadFields(data, entities);

    public virtual void ReadFields(string data, List<EntityBase> entities) => Parse(data, entities);

    public virtual void Parse(string data, List<EntityBase> entities) => ParseData(data, entities);

    public virtual void ParseData(string data, List<EntityBase> entities) => ReadFromParts(data, entities);

    public virtual void ReadFromParts(string data, List<EntityBase> entities) => Deserialize(data, entities);

    public virtual void Deserialize(string data, List<EntityBase> entities) => LoadFromText(data, entities);

    public virtual void LoadFromText(string data, List<EntityBase> entities) => ParseOffsets(data, entities);

    public virtual void ParseOffsets(string data, List<EntityBase> entities)
    {
    }

    /// <summary>The fields of a parameter record, split at ',' and at the closing ';'.</summary>
    internal static string[] SplitFields(string data)
    {
        string text = data ?? string.Empty;
        int end = text.LastIndexOf(';');
        if (end > -1)
            text = text.Substring(0, end);
        return text.Split(',');
    }

    /// <summary>Takes the entity the directory pointer names as one this entity owns.</summary>
    internal void LinkChild(int pointer, List<EntityBase> entities)
    {
        int slot = pointer / 2;
        if (entities != null && slot >= 0 && slot < entities.Count && entities[slot] != null)
            OwnedEntities.Add(entities[slot]);
    }

    #endregion

    #region Writing

    /// <summary>
    /// Numbers the entities this one owns, from <paramref name="pointer"/> on, and puts the entity
    /// on the layer. The entity classes write this step under their own names; the one a class
    /// overrides is the one that runs.
    /// </summary>
    public virtual void LinkChildren(ref int pointer, string layer) => Layout(ref pointer, layer);

    public virtual void Layout(ref int pointer, string layer) => BuildChildren(ref pointer, layer);

    public virtual void BuildChildren(ref int pointer, string layer) => Read(ref pointer, layer);

    public virtual void Read(ref int pointer, string layer) => ReadOffsets(ref pointer, layer);

    public virtual void ReadOffsets(ref int pointer, string layer)
    {
        if (!string.IsNullOrEmpty(layer))
            layerName = layer;
    }

    /// <summary>Takes the entity's own directory pointer and moves past its two lines.</summary>
    internal void AssignPosition(ref int pointer)
    {
        Index = pointer;
        pointer += 2;
    }

    /// <summary>Sets the status of the directory entry (how the entity is used by the one that owns it).</summary>
    internal void SetStatus(string status)
    {
        this.status = status;
    }

    /// <summary>Adds the entities this one owns, then the entity itself, to the list written.</summary>
    internal void AddTo(IList<EntityBase> list)
    {
        foreach (EntityBase child in OwnedEntities)
            child.AddTo(list);
        list.Add(this);
    }

    /// <summary>
    /// Starts the parameter record with the type number and takes the level of the entity's layer
    /// from the table of layer numbers. The entity classes write this step under their own names;
    /// the one a class overrides runs and calls the base first.
    /// </summary>
    public virtual void StartParameters(Dictionary<string, int> layers)
    {
        int number;
        if (layers != null && layers.TryGetValue(layerName, out number))
            level = number;
        parameters.Clear();
        AppendInteger(TypeNumber, ',');
    }

    public virtual void Dismember(Dictionary<string, int> layers) => StartParameters(layers);

    public virtual void WriteData(Dictionary<string, int> layers) => Dismember(layers);

    public virtual void WriteFields(Dictionary<string, int> layers) => WriteData(layers);

    public virtual void Serialize(Dictionary<string, int> layers) => WriteFields(layers);

    public virtual void Write(Dictionary<string, int> layers) => Serialize(layers);

    /// <summary>Appends a real and its separator to the parameter record.</summary>
    internal void AppendDouble(double value, char separator)
    {
        parameters.Append(value.ToString("R", CultureInfo.InvariantCulture)).Append(separator);
    }

    /// <summary>Appends an integer and its separator to the parameter record.</summary>
    internal void AppendInteger(int value, char separator)
    {
        parameters.Append(value.ToString(CultureInfo.InvariantCulture)).Append(separator);
    }

    /// <summary>Appends a logical (1 or 0) and its separator to the parameter record.</summary>
    internal void AppendInteger(bool value, char separator) => AppendInteger(value ? 1 : 0, separator);

    #endregion
}
