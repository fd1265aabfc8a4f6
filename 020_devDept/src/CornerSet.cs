/*
 * Starts with Count at zero and four distinct new Point3D instances, so every slot is non-null
 * before use.
 */
using devDept.Geometry;

internal sealed class CornerSet
{
    public int Count;

    public Point3D[] Corners;

    public CornerSet()
    {
        Count = 0;
        Corners = new Point3D[4];
        for (int i = 0; i < 4; i++)
        {
            Corners[i] = new Point3D();
        }
    }
}
