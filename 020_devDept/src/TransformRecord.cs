using devDept.Geometry;

/// <summary>
/// A transform attribute of a scene-graph node: its id and flags, then a 16-bit mask of the
/// elements of the 4x4 matrix stored (the first element on the highest bit, row by row) and those
/// elements as 32-bit reals; the others are the identity's. The matrix is stored for row vectors
/// (its translation on the last row) and is kept transposed, for column vectors.
/// </summary>
internal sealed class TransformRecord : ICounted
{
    private readonly HandleTable data;
    private readonly Transformation transformation;

    private TransformRecord(HandleTable data, Transformation transformation)
    {
        this.data = data;
        this.transformation = transformation;
    }

    public int GetTotal() => data.GetTotal();

    public Transformation GetTransformation() => transformation;

    /// <summary>Reads the attribute, whose data (after its header) is <paramref name="length"/> bytes long.</summary>
    public static TransformRecord Read(BitReader reader, int length)
    {
        HandleTable data = HandleTable.Read(reader);
        ValueReader values = reader.GetReader();
        int mask = (ushort)values.ReadInt16();
        var matrix = new double[4, 4];
        for (int element = 0; element < 16; element++)
        {
            int row = element / 4, column = element % 4;
            bool stored = (mask & (0x8000 >> element)) != 0;
            matrix[column, row] = stored ? values.ReadSingle() : (row == column ? 1.0 : 0.0);
        }
        return new TransformRecord(data, new Transformation(matrix));
    }
}
