/// <summary>
/// An axis-aligned box of the milling searches: its least corner <see cref="Min"/>, its greatest
/// <see cref="Max"/>, and its six bounds by slot (0 least x, 1 greatest x, 2 and 3 for y, 4 and 5
/// for z), the slots the spatial index splits on.
/// </summary>
internal sealed class QueryBox
{
    public readonly QueryPoint Min = new QueryPoint();

    public readonly QueryPoint Max = new QueryPoint();

    public QueryBox(double minX, double maxX, double minY, double maxY, double minZ, double maxZ)
    {
        Min.X = minX;
        Min.Y = minY;
        Min.Z = minZ;
        Max.X = maxX;
        Max.Y = maxY;
        Max.Z = maxZ;
    }

    public double this[uint slot]
    {
        get
        {
            QueryPoint corner = slot % 2 == 0 ? Min : Max;
            switch (slot / 2)
            {
                case 0:
                    return corner.X;
                case 1:
                    return corner.Y;
                default:
                    return corner.Z;
            }
        }
    }
}
