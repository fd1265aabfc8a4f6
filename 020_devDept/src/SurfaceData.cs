using System.Collections.Generic;

/// <summary>
/// A face surface read from a solid-model record: its kind, the frame (origin, axis and reference
/// direction) and radii of an analytic surface, or the degrees, knots and control points (u rows,
/// v fastest) of a spline surface. The short names are the ones the Brep builder reads.
/// </summary>
internal sealed class SurfaceData
{
    public SurfaceKind Kind;
    public string Name;
    public Vector32 Origin;
    public Vector32 Axis;
    public Vector32 Reference;
    public double Radius;
    public double MinorRadius;
    public double HalfAngle;
    public bool Reversed;
    public int DegreeU;
    public int DegreeV;
    public List<double> KnotsU = new List<double>();
    public List<double> KnotsV = new List<double>();
    public int CountU;
    public int CountV;
    public List<Vector32> ControlPoints = new List<Vector32>();
    public List<double> Weights = new List<double>();

    internal SurfaceKind uhu => Kind;
    internal string uhv => Name;
    internal Vector32 uhw => Origin;
    internal Vector32 uhx => Axis;
    internal Vector32 uhy => Reference;
    internal double uhz => Radius;
    internal double uia => MinorRadius;
    internal double uib => HalfAngle;
    internal bool uic => Reversed;
    internal int uid => DegreeU;
    internal int uie => DegreeV;
    internal List<double> uif => KnotsU;
    internal List<double> uig => KnotsV;
    internal List<Vector32> uih => ControlPoints;
    internal List<double> uii => Weights;
    internal int uij => CountU;
    internal int uik => CountV;
}
