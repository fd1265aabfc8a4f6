using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// An IGES circular arc (type 100): centre, start and end point in a plane parallel to XY at height ZT,
/// run counterclockwise from start to end.
/// </summary>
internal sealed class CircularArcEntity : EntityBase
{
    public double ZT;
    public Point2D Center;
    public Point2D Start;
    public Point2D End;

    public CircularArcEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }

    public override void ReadData(string data, List<EntityBase> entities)
    {
        string[] fields = EntityBase.SplitFields(data);
        ZT = Utility.DoubleParse(fields[1]);
        Center = new Point2D(Utility.DoubleParse(fields[2]), Utility.DoubleParse(fields[3]));
        Start = new Point2D(Utility.DoubleParse(fields[4]), Utility.DoubleParse(fields[5]));
        End = new Point2D(Utility.DoubleParse(fields[6]), Utility.DoubleParse(fields[7]));
    }
}
