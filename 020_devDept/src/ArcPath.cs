/// <summary>
/// Parametric elliptical path; PointAt turns t into the angle StartAngle + AngularRate·t and sweeps
/// it around Center.
/// </summary>
internal sealed class ArcPath
{
	public CurveKind Context;

	public Vector32 Origin;

	public Vector32 Plane;

	public string Label;

	public string Description;

	public Vector32 Center;

	public Vector32 Normal;

	public Vector32 MajorAxis;

	public double Scale = 1.0;

	public double StartAngle;

	public double AngularRate;

	public SplineEvaluator Profile;

	public double MinParam;

	public double MaxParam;

	public Vector32 PointAt(double t)
	{
		double angle = StartAngle + AngularRate * t;
		// The second axis is unit Normal × MajorAxis times Scale, so Scale 1.0 and perpendicular
		// axes give a circle.
		Vector32 other = Vector32.Cross(Normal.Normalized(), MajorAxis) * Scale;
		return Center + MajorAxis * global::System.Math.Cos(angle) + other * global::System.Math.Sin(angle);
	}
}
