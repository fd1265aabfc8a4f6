/*
 * Record component whose rank and index arrays come from its ModelSource, carrying flags, a label,
 * float rows, a scale, three integer arrays and optional extra rows. ReadFrom builds one from a
 * binary stream; Clone builds a copy under a new parent and recurses through the children.
 */
#pragma warning disable 1591

internal sealed class ModelRecord : ModelComponent
{
    private ModelSource source;
    private int flags;
    private string label;
    private float[][] rows;
    private float scale;
    private int[] primaryIndices;
    private int[] secondaryIndices;
    private int[] tertiaryIndices;
    private float[][] extraRows;

    public ModelRecord(ModelSource a, int b, string c, float[][] d, float e,
               int[] f, int[] g, int[] h, float[][] i)
    {
        source = a;
        flags = b;
        label = c;
        rows = d;
        scale = e;
        primaryIndices = f;
        secondaryIndices = g;
        tertiaryIndices = h;
        extraRows = i;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public override int Dimension() => source.Rank();

    [System.Runtime.CompilerServices.SpecialName]
    public override int[] FirstIndices() => source.Dimensions();

    [System.Runtime.CompilerServices.SpecialName]
    public override int[] GetChildIds() => source.HeaderShape();

    public string GetLabel() => label;

    public override ModelComponent Clone(ModelComponent a)
    {
        // Each array passes through ArrayCopier.CopyArray and the source through Copy; components
        // and attributes are handed over as the getters return them.
        var b = new ModelRecord(
            source.Copy(),
            flags,
            label,
            ArrayCopier.CopyArray(rows),
            scale,
            ArrayCopier.CopyArray(primaryIndices),
            ArrayCopier.CopyArray(secondaryIndices),
            ArrayCopier.CopyArray(tertiaryIndices),
            ArrayCopier.CopyArray(extraRows)
        );
        b.SetComponents(GetComponentList());
        b.SetAttributes(GetAttributeDictionary());
        b.SetParent(a);

        foreach (ModelComponent d in GetChildren())
        {
            // Each child's clone receives the new record as its parent argument.
            b.AttachChild(d.Clone(b));
        }
        return b;
    }

    public static ModelRecord ReadFrom(BitReader a)
    {
        var c2 = a.GetReader();
        ModelSource d2 = ModelSource.Read(a);
        // Fields must be read in exactly this order; streams of version 10 or later carry one
        // extra byte here, which is read and discarded.
        if (a.GetVersion() >= 10d)
        {
            c2.ReadByte();
        }
        int e2 = c2.ReadInt32();
        float[][] f2;
        string h2;
        h2 = c2.ReadWideString();
        f2 = c2.ReadSingleArrays();
        float i2 = c2.ReadSingle();
        int[] j2 = c2.ReadInt32Array();
        int[] k2 = c2.ReadInt32Array();
        int[] l2 = c2.ReadInt32Array();
        float[][] m2 = null;
        // Bit 1 of the flags marks that extra rows follow; without it the field stays null.
        if ((e2 & 1) != 0)
            m2 = c2.ReadSingleArrays();

        return new ModelRecord(d2, e2, h2, f2, i2, j2, k2, l2, m2);
    }
}
