using System.Collections.Generic;

/// <summary>
/// A face surface read from a solid-model record: its kind, the frame (origin, axis and reference
/// direction) and radii of an analytic surface, or the degrees, knots and control points (u rows,
/// v fastest) of a spline surface.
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
}
