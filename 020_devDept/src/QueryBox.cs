/// <summary>
/// An axis-aligned box of the milling searches: its least corner <see cref="sfx"/>, its greatest
/// <see cref="sfw"/>, and its six bounds by slot (0 least x, 1 greatest x, 2 and 3 for y, 4 and 5
/// for z), the slots the spatial index splits on.
/// </summary>
internal sealed class QueryBox
{
    public readonly QueryPoint sfx = new QueryPoint();

    public readonly QueryPoint sfw = new QueryPoint();

    public QueryBox(double minX, double maxX, double minY, double maxY, double minZ, double maxZ)
    {
        sfx.X = minX;
        sfx.Y = minY;
        sfx.Z = minZ;
        sfw.X = maxX;
        sfw.Y = maxY;
        sfw.Z = maxZ;
    }

    public double this[uint slot]
    {
        get
        {
            QueryPoint corner = slot % 2 == 0 ? sfx : sfw;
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
