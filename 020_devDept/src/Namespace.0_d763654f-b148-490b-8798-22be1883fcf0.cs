/*
 * Writes and reads one entity record made of two parallel arrays, integer indices and boolean
 * flags. Dismember writes the count, then each index followed by its flag, all separated by
 * commas, with a semicolon after the last flag. ReadData rebuilds both arrays from that same
 * layout.
 */
using System.Collections.Generic;
using devDept.Geometry;

internal sealed class IndexedVisibilityLine : EntityBase
{
    public int[] Indices;
    public bool[] Flags;
    public IndexedVisibilityLine(int[] newCenterAndMid, bool[] isMovable, string name)
        : base(StringTable.GetString(-1373256674), false, name, System.Drawing.Color.Black)
    {
        Indices = newCenterAndMid;
        Flags = isMovable;
        TypeNumber = 514;
        TypeLabel = "DimLineArc";
    }
    public IndexedVisibilityLine(int p_OrigID, int p_OrigEntityID, int p_OrigRootEntityID, int p_OrigLayerID, bool p_OrigVisibility, bool p_OrigSelected, int p_OrigMass)
        : base(p_OrigID, p_OrigEntityID, p_OrigRootEntityID, p_OrigLayerID, p_OrigVisibility, p_OrigSelected, p_OrigMass)
    {
    }
    public override void Dismember(Dictionary<string, int> EntityNamesToIds)
    {
        base.Dismember(EntityNamesToIds);
        // Flags must be at least as long as Indices, and Indices must not be empty, because a
        // length of zero makes the final-pair writes use index -1 and throw.
        int arrayLength = Indices.Length;
        AppendInteger(arrayLength, ',');
        for (int i = 0; i < arrayLength - 1; ++i)
        {
            AppendInteger(Indices[i], ',');
            AppendInteger(Flags[i], ',');
        }
        AppendInteger(Indices[arrayLength - 1], ',');
        AppendInteger(Flags[arrayLength - 1], ';');
    }
    public override void ReadData(string line, List<EntityBase> ReadEntities)
    {
        string[] commands = EntityBase.SplitFields(line);
        int arrayLength = FieldFormat.ParseIntField(commands[1]);
        Indices = new int[arrayLength];
        Flags = new bool[arrayLength];
        for (int i = 0; i < arrayLength; ++i)
        {
            // Field 1 holds the count, and pair i sits at fields 2+2i and 3+2i, so pair 1 reads
            // fields 4 and 5. A flag is true only when its field parses to 1.
            Indices[i] = FieldFormat.ParseIntField(commands[2 + i * 2]);
            Flags[i] = FieldFormat.ParseIntField(commands[3 + i * 2]) == 1;
        }
    }
}
