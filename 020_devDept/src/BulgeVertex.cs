/// <summary>
/// A vertex of a bulge polyline (<see cref="Contour3"/>): its position and the segment that leaves
/// it towards the next vertex. The bulge is the tangent of a quarter of the arc's sweep (0 is a
/// line, positive runs counter-clockwise, negative clockwise); a freeform curve, when set, stands
/// for the whole segment instead. The start and end data name the source curves the segment came
/// from, and the linked flag marks a vertex that joins two pieces of one source.
/// </summary>
internal sealed class BulgeVertex
{
    private double x;
    private double y;
    private double bulge;
    private devDept.Eyeshot.Entities.Curve curve;
    private bool linked;
    private object startData;
    private object endData;

    public BulgeVertex()
    {
    }

    public BulgeVertex(double x, double y, double bulge)
    {
        this.x = x;
        this.y = y;
        this.bulge = bulge;
    }

    public BulgeVertex(Vector2 position, double bulge)
        : this(position.X(), position.Y(), bulge)
    {
    }

    /// <summary>A copy of the position, bulge, curve, flag and data of <paramref name="other"/>.</summary>
    public BulgeVertex(BulgeVertex other)
    {
        x = other.x;
        y = other.y;
        bulge = other.bulge;
        curve = other.curve;
        linked = other.linked;
        startData = other.startData;
        endData = other.endData;
    }

    /// <summary>The bulge.</summary>
    public double hsu => bulge;

    /// <summary>The position.</summary>
    public Vector2 htn() => new Vector2(x, y);

    public double hte() => x;

    public double htg() => y;

    public double hti() => bulge;

    public void htj(double value) => bulge = value;

    /// <summary>True when the segment is a line: no bulge and no freeform curve.</summary>
    public bool htk() => curve == null && bulge == 0.0;

    /// <summary>True when the arc runs clockwise (negative bulge).</summary>
    public bool htl() => bulge < 0.0;

    /// <summary>True when the arc runs counter-clockwise (positive bulge).</summary>
    public bool htm() => bulge > 0.0;

    /// <summary>The segment's kind: 0 a line, 1 an arc, 2 a freeform curve.</summary>
    public int htt()
    {
        if (curve != null)
            return 2;
        return bulge == 0.0 ? 0 : 1;
    }

    public devDept.Eyeshot.Entities.Curve htp() => curve;

    public void htq(devDept.Eyeshot.Entities.Curve value) => curve = value;

    /// <summary>The freeform curve of a segment of kind 2.</summary>
    public devDept.Eyeshot.Entities.Curve htr() => curve;

    public bool htc() => linked;

    public void htd(bool value) => linked = value;

    public object hsy() => startData;

    public void hsz(object value) => startData = value;

    public object hta() => endData;

    public void htb(object value) => endData = value;
}
