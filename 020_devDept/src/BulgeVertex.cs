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
    public double Bulge => bulge;

    /// <summary>The position.</summary>
    public Vector2 GetPosition() => new Vector2(x, y);

    public double GetX() => x;

    public double GetY() => y;

    public double GetBulge() => bulge;

    public void SetBulge(double value) => bulge = value;

    /// <summary>True when the segment is a line: no bulge and no freeform curve.</summary>
    public bool IsLine() => curve == null && bulge == 0.0;

    /// <summary>True when the arc runs clockwise (negative bulge).</summary>
    public bool IsClockwise() => bulge < 0.0;

    /// <summary>True when the arc runs counter-clockwise (positive bulge).</summary>
    public bool IsCounterClockwise() => bulge > 0.0;

    /// <summary>The segment's kind: 0 a line, 1 an arc, 2 a freeform curve.</summary>
    public int GetSegmentKind()
    {
        if (curve != null)
            return 2;
        return bulge == 0.0 ? 0 : 1;
    }

    public devDept.Eyeshot.Entities.Curve GetCurve() => curve;

    public void SetCurve(devDept.Eyeshot.Entities.Curve value) => curve = value;

    /// <summary>The freeform curve of a segment of kind 2.</summary>
    public devDept.Eyeshot.Entities.Curve GetFreeformCurve() => curve;

    public bool IsLinked() => linked;

    public void SetLinked(bool value) => linked = value;

    public object GetStartData() => startData;

    public void SetStartData(object value) => startData = value;

    public object GetEndData() => endData;

    public void SetEndData(object value) => endData = value;
}
