/*
 * Models an ellipse around Center in the plane of axisU and axisV, with semi-axis RadiusA along
 * axisU and RadiusB along axisV, plus a curve offset from it by OffsetDistance. MapPoint places a
 * unit-circle point (U, V) on the ellipse, and ProjectOffset moves such a point along the same
 * in-plane direction that TangentVector returns. Residual turns a parameter with period 4 into a
 * unit-circle point and projects ReferencePoint minus the offset point onto normal.
 * FindContactPoints must run first to set normal and ReferencePoint; it samples four parameters,
 * brackets a sign change of Evaluate and stores two roots in FirstParameter and SecondParameter.
 */
using System;

#nullable disable
internal sealed class ContactSurface : FrameBase
{
  private Vector33 axisU;
  private Vector33 axisV;
  /// <summary>
  /// Assigned from the sweep direction's perpendicular in FindContactPoints and read by Residual.
  /// </summary>
  private Vector33 normal;

  public ContactSurface()
  {
    this.axisU = new Vector33();
    this.axisV = new Vector33();
    this.normal = new Vector33();
  }

  public ContactSurface(Vector33 center, double radiusA, double radiusB, double offset, Vector33 axisU, Vector33 axisV)
  {
    this.axisU = new Vector33();
    this.axisV = new Vector33();
    this.normal = new Vector33();
    this.Center.Assign(center);
    this.RadiusA = radiusA;
    this.RadiusB = radiusB;
    // A RadiusB of 0 makes this infinite or NaN by double division rather than throwing.
    this.AxisRatio = this.RadiusA / this.RadiusB;
    this.OffsetDistance = offset;
    this.axisU.Assign(axisU);
    this.axisV.Assign(axisV);
  }

  public override Vector33 TangentVector(ProbeVector point)
  {
    // Crossed weights (RadiusB on axisU, RadiusA on axisV): for orthonormal axes and a unit-circle
    // point this is perpendicular to the ellipse at MapPoint(point); e.g. A 2, B 1 at (0,1) gives
    // axisV.
    Vector33 tangent = point.U * this.RadiusB * this.axisU + point.V * this.RadiusA * this.axisV;
    tangent.Normalize();
    return tangent;
  }

  public override Vector33 MapPoint(ProbeVector point)
  {
    double scaledU = this.RadiusA * point.U;
    double scaledV = this.RadiusB * point.V;
    double x = this.Center.X + scaledU * this.axisU.X + scaledV * this.axisV.X;
    double y = this.Center.Y + scaledU * this.axisU.Y + scaledV * this.axisV.Y;
    double z = this.Center.Z + scaledU * this.axisU.Z + scaledV * this.axisV.Z;
    return new Vector33(x, y, z);
  }

  public override ValueTuple<double, double, double> ProjectOffset(double u, double v)
  {
    double scaledU = this.RadiusA * u;
    double scaledV = this.RadiusB * v;
    double pointX = this.Center.X + scaledU * this.axisU.X + scaledV * this.axisV.X;
    double normalV;
    double pointY = this.Center.Y + scaledU * this.axisU.Y + scaledV * this.axisV.Y;
    double pointZ = this.Center.Z + scaledU * this.axisU.Z + scaledV * this.axisV.Z;
    // Same crossed weighting as TangentVector; the zero-length guard leaves the direction zero, so
    // u = v = 0 returns the center with no offset.
    double normalU = u * this.RadiusB;
    normalV = v * this.RadiusA;
    double normalX = normalU * this.axisU.X + normalV * this.axisV.X;
    double normalY = normalU * this.axisU.Y + normalV * this.axisV.Y;
    double normalZ = normalU * this.axisU.Z + normalV * this.axisV.Z;
    double length = Math.Sqrt(normalX * normalX + normalY * normalY + normalZ * normalZ);
    if (length != 0.0)
    {
      normalX /= length;
      normalY /= length;
      normalZ /= length;
    }
    return new ValueTuple<double, double, double>(pointX + this.OffsetDistance * normalX, pointY + this.OffsetDistance * normalY, pointZ + this.OffsetDistance * normalZ);
  }

  public override double Residual(double t)
  {
    double param = t;
    // Wraps t into [0, 4] by whole periods; e.g. 9.5 becomes 1.5 and -1 becomes 3. Each loop pass
    // removes one period, so the cost grows with |t|.
    for (; param > 4.0; param -= 4.0)
      ;
    for (; param < 0.0; param += 4.0)
      ;
    // Maps the period onto the diamond |u| + |v| = 1, through (1,0) at 0, (0,1) at 1, (-1,0) at 2
    // and (0,-1) at 3; e.g. 0.5 gives (0.5, 0.5), which the next step scales to about (0.7071,
    // 0.7071).
    double u = param < 2.0 ? 1.0 - param : param - 3.0;
    double v = param < 3.0 ? param > 1.0 ? 2.0 - param : param : param - 4.0;
    double length = Math.Sqrt(u * u + v * v);
    if (length != 0.0)
    {
      u /= length;
      v /= length;
    }
    ValueTuple<double, double, double> valueTuple = this.ProjectOffset(u, v);
    double dx = this.ReferencePoint.X - valueTuple.Item1;
    double dy = this.ReferencePoint.Y - valueTuple.Item2;
    double dz = this.ReferencePoint.Z - valueTuple.Item3;
    // Projection onto normal, so its sign tells which side of the line through ReferencePoint the
    // offset point lies on, and it is zero when the point lies on that line.
    return dx * this.normal.X + dy * this.normal.Y + dz * this.normal.Z;
  }

  public bool FindContactPoints(CircleSweep sweep)
  {
    // Residual reads both values set here, so they must be in place before the probes below.
    this.normal.Assign(sweep.UnitDirection.Perpendicular());
    this.ReferencePoint.Assign(sweep.Start);
    double sine = 0.0;
    // For a horizontal sweep sine is |B·axisV.Y| over the length of (A·axisU.Y, B·axisV.Y), and a
    // vertical sweep uses the X components; any other direction keeps sine 0 and cosine 1. E.g.
    // axisU (1,0,0), axisV (0,1,0), A 2, B 1 and a horizontal sweep give sine 1, cosine 0.
    if (sweep.Start.Y == sweep.End.Y)
    {
      double termV = this.RadiusB * this.axisV.Y;
      double termU = this.RadiusA * this.axisU.Y;
      double numerator = termV * termV;
      double denominator = termU * termU + termV * termV;
      sine = Math.Sqrt(numerator / denominator);
    }
    else if (sweep.Start.X == sweep.End.X)
    {
      double termV = this.RadiusB * this.axisV.X;
      double termU = this.RadiusA * this.axisU.X;
      double numerator = termV * termV;
      double denominator = termU * termU + termV * termV;
      sine = Math.Sqrt(numerator / denominator);
    }
    ProbeVector probe = new ProbeVector();
    ProbeVector positive = new ProbeVector();
    ProbeVector negative = new ProbeVector();
    double cosine = Math.Sqrt(1.0 - sine * sine);
    bool hasPositive = false;
    bool hasNegative = false;
    // Tries the four sign combinations of (cosine, sine); each positive or negative value
    // overwrites the earlier probe of that sign, so the last one wins, and an exact zero counts as
    // neither.
    probe.SetT(MathUtil.QuadrantParameter(cosine, sine));
    double value1 = this.Evaluate(probe.T);
    if (value1 > 0.0)
    {
      hasPositive = true;
      positive.CopyFrom(probe);
    }
    else if (value1 < 0.0)
    {
      hasNegative = true;
      negative.CopyFrom(probe);
    }
    probe.SetT(MathUtil.QuadrantParameter(cosine, -sine));
    double value2 = this.Evaluate(probe.T);
    if (value2 > 0.0)
    {
      hasPositive = true;
      positive.CopyFrom(probe);
    }
    else if (value2 < 0.0)
    {
      hasNegative = true;
      negative.CopyFrom(probe);
    }
    probe.SetT(MathUtil.QuadrantParameter(-cosine, sine));
    double value3 = this.Evaluate(probe.T);
    if (value3 > 0.0)
    {
      hasPositive = true;
      positive.CopyFrom(probe);
    }
    else if (value3 < 0.0)
    {
      hasNegative = true;
      negative.CopyFrom(probe);
    }
    probe.SetT(MathUtil.QuadrantParameter(-cosine, -sine));
    double value4 = this.Evaluate(probe.T);
    if (value4 > 0.0)
    {
      hasPositive = true;
      positive.CopyFrom(probe);
    }
    else if (value4 < 0.0)
    {
      hasNegative = true;
      negative.CopyFrom(probe);
    }
    // Without at least one positive and one negative probe no bracket exists, and false is
    // returned with FirstParameter and SecondParameter untouched.
    if (hasPositive && hasNegative)
    {
      double lower = 0.0;
      double upper = 0.0;
      // Orders the two parameters; if they are equal, both bounds stay 0.
      if (positive.T > negative.T)
      {
        lower = negative.T;
        upper = positive.T;
      }
      else if (negative.T > positive.T)
      {
        upper = negative.T;
        lower = positive.T;
      }
      double firstRoot = MathUtil.BrentRoot(lower, upper, 3E-16, 1E-10, this);
      // The second search runs from upper - 4 to lower, which covers the rest of the period
      // because Residual wraps its parameter by 4; e.g. probes at 0.5 and 2.5 give [0.5, 2.5] and
      // [-1.5, 0.5].
      double secondRoot = MathUtil.BrentRoot(upper - 4.0, lower, 3E-16, 1E-10, this);
      this.FirstParameter.SetT(firstRoot);
      this.SecondParameter.SetT(secondRoot);
      return true;
    }
    return false;
  }
}
