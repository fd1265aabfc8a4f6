/*
 * Holds a rational B-spline curve with type number 126, as in IGES: knots, degree, control points
 * whose X, Y and Z are multiplied by their weight W, flags and a parameter range. StartParameters
 * writes, in order, the point upper index, degree, flags, knots, weights, Euclidean coordinates
 * and range. LoadFromText reads that layout back and multiplies the coordinates by their weights
 * again. TrimRepeatedKnots and RemoveCoincidentPoints thin out knot vectors and point lists.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

#pragma warning disable CS1591
internal sealed class SplineCurve : EntityBase
{
    private double[] knots;

    private int degree;

    private Point4D[] controlPoints;

    private int option;

    private bool planar;

    private bool closed;

    private int polynomial;

    private bool periodic;

    private double startParameter;

    private double endParameter;

    public SplineCurve(int degree, double[] knots, Point4D[] controlPoints, int option, bool planar, bool closed, int polynomial, bool periodic, bool flag, string name, Color color, bool unused)
        : base(StringTable.GetString(-1373256674), flag, name, color)
    {
        // The knot array is copied, but controlPoints keeps the caller's array. The range is taken
        // from the first and last knot.
        this.knots = new double[knots.Length];
        knots.CopyTo(this.knots, 0);
        this.degree = degree;
        this.controlPoints = controlPoints;
        this.option = option;
        this.planar = planar;
        this.closed = closed;
        this.polynomial = polynomial;
        this.periodic = periodic;
        startParameter = knots[0];
        endParameter = knots[knots.Length - 1];
        TypeNumber = 126;
        TypeLabel = StringTable.GetString(-1373351363);
    }

    public SplineCurve(int value1, int value2, int value3, int value4, bool flag1, bool flag2, int value5)
        : base(value1, value2, value3, value4, flag1, flag2, value5)
    {
    }

    public void GetData(out int degree, out double[] knots, out Point4D[] controlPoints, out double startParameter, out double endParameter)
    {
        degree = this.degree;
        knots = this.knots;
        controlPoints = this.controlPoints;
        startParameter = this.startParameter;
        endParameter = this.endParameter;
    }

    public override void StartParameters(Dictionary<string, int> map)
    {
        base.StartParameters(map);
        // Writes the upper index, one less than the point count; the two fields after planar and
        // closed are always written as 0.
        AppendInteger(controlPoints.GetLength(0) - 1, ',');
        AppendInteger(degree, ',');
        AppendInteger(planar, ',');
        AppendInteger(closed, ',');
        AppendInteger(0, ',');
        AppendInteger(0, ',');
        for (int i = 0; i < knots.Length; i++)
        {
            AppendDouble(knots[i], ',');
        }
        for (int j = 0; j < controlPoints.Length; j++)
        {
            AppendDouble(controlPoints[j].W, ',');
        }
        for (int k = 0; k < controlPoints.GetLength(0); k++)
        {
            // Euclid divides out the weight, undoing the multiplication done in LoadFromText.
            Point3D euclid = controlPoints[k].Euclid;
            AppendDouble(euclid.X, ',');
            AppendDouble(euclid.Y, ',');
            AppendDouble(euclid.Z, ',');
        }
        AppendDouble(startParameter, ',');
        AppendDouble(endParameter, ',');
        // A fixed 0, 0, 1 triple ends the record.
        AppendDouble(0.0, ',');
        AppendDouble(0.0, ',');
        AppendDouble(1.0, ';');
    }

    public override void LoadFromText(string text, List<EntityBase> entities)
    {
        string[] array = EntityBase.SplitFields(text);
        // Field 1 holds the upper index, so the count is one more; widening to long keeps
        // int.MaxValue from overflowing.
        long pointCount = (long)FieldFormat.ParseIntField(array[1]) + 1;
        if (pointCount < 0 || pointCount > array.Length)
        {
            throw new System.FormatException("Spline entity point count does not match the parameter data.");
        }
        controlPoints = new Point4D[pointCount];
        degree = FieldFormat.ParseIntField(array[2]);
        // A degree of -1 stops reading after the empty control point array is allocated, leaving
        // knots and flags unchanged.
        if (degree == -1)
        {
            return;
        }
        // The fields needed are 7 leading ones, pointCount + degree + 1 knots, four per point and
        // two for the range. Example: 4 points of degree 3 need 7 + 8 + 16 + 2 = 33 fields.
        if (degree < 0 || 7L + (pointCount + degree + 1) + 4L * pointCount + 2 > array.Length)
        {
            throw new System.FormatException("Spline entity degree or point count does not match the parameter data.");
        }
        planar = System.Convert.ToBoolean(FieldFormat.ParseIntField(array[3]));
        closed = System.Convert.ToBoolean(FieldFormat.ParseIntField(array[4]));
        polynomial = FieldFormat.ParseIntField(array[5]);
        periodic = System.Convert.ToBoolean(FieldFormat.ParseIntField(array[6]));
        knots = new double[controlPoints.GetLength(0) + degree + 1];
        int index = 7;
        for (int i = 0; i < knots.Length; i++)
        {
            knots[i] = Utility.DoubleParse(array[index++]);
        }
        for (int j = 0; j < controlPoints.GetLength(0); j++)
        {
            controlPoints[j] = new Point4D();
            controlPoints[j].W = Utility.DoubleParse(array[index++]);
        }
        for (int k = 0; k < controlPoints.GetLength(0); k++)
        {
            double w = controlPoints[k].W;
            // Coordinates are stored multiplied by the weight read in the previous loop.
            controlPoints[k].X = Utility.DoubleParse(array[index++]) * w;
            controlPoints[k].Y = Utility.DoubleParse(array[index++]) * w;
            controlPoints[k].Z = Utility.DoubleParse(array[index++]) * w;
        }
        startParameter = Utility.DoubleParse(array[index++]);
        endParameter = Utility.DoubleParse(array[index++]);
    }

    /// <summary>
    /// When more than degree + 1 knots repeat at the start, the extra leading knots and as many
    /// leading points are dropped; the same is then done at the end. Example: degree 2 with knots
    /// 0,0,0,0,1,2,2,2 has a start multiplicity of 4, so one knot and the first point go.
    /// </summary>
    public void TrimRepeatedKnots(int degree, ref double[] knotVector, ref Point4D[] points)
    {
        int multiplicity = 1;
        for (int i = 0; i < knotVector.Length - 2 && knotVector[i] == knotVector[i + 1]; i++)
        {
            multiplicity++;
        }
        if (multiplicity > degree + 1)
        {
            int excess = multiplicity - degree - 1;
            int knotCount = knotVector.Length - excess;
            double[] newKnots = new double[knotCount];
            int pointCount = points.Length - excess;
            Point4D[] newPoints = new Point4D[pointCount];
            for (int j = 0; j < knotCount; j++)
            {
                newKnots[j] = knotVector[j + excess];
                if (j < pointCount)
                {
                    newPoints[j] = points[j + excess];
                }
            }
            knotVector = newKnots;
            points = newPoints;
        }
        multiplicity = 1;
        for (int k = knotVector.Length - 1; k > 0 && knotVector[k] == knotVector[k - 1]; k--)
        {
            multiplicity++;
        }
        if (multiplicity > degree + 1)
        {
            int excess = multiplicity - degree - 1;
            int knotCount = knotVector.Length - excess;
            double[] newKnots = new double[knotCount];
            int pointCount = points.Length - excess;
            Point4D[] newPoints = new Point4D[pointCount];
            for (int m = 0; m < knotCount; m++)
            {
                newKnots[m] = knotVector[m];
                if (m < pointCount)
                {
                    newPoints[m] = points[m];
                }
            }
            knotVector = newKnots;
            points = newPoints;
        }
    }

    /// <summary>
    /// Needs at least one point, since the distance array has count − 1 entries.
    /// </summary>
    public static bool RemoveCoincidentPoints(IList<Point4D> points, out List<Point4D> filtered, out List<double> parameters)
    {
        bool removed = false;
        int count = points.Count;
        double totalLength = 0.0;
        double[] distances = new double[count - 1];
        for (int i = 0; i < count - 1; i++)
        {
            distances[i] = points[i].DistanceTo(points[i + 1]);
            totalLength += distances[i];
        }
        // Points closer to their successor than this share of the total length are dropped, with
        // 1e-12 as the floor.
        double threshold = totalLength * Utility.DistinctPointsTolerance;
        if (threshold < 1E-12)
        {
            threshold = 1E-12;
        }
        filtered = new List<Point4D>(count);
        parameters = new List<double>(count);
        int k = 0;
        parameters.Add(0.0);
        // A point is kept when it is far enough from the next one, so only the last point of a
        // coincident run survives; the final point is always kept.
        for (int j = 0; j < count - 1; j++)
        {
            if (distances[j] > threshold)
            {
                filtered.Add(points[j]);
                parameters.Add(k++);
            }
            else
            {
                removed = true;
            }
        }
        filtered.Add(points[count - 1]);
        // The parameters start with 0, take one running index per kept point, then end with the
        // last index twice, giving filtered.Count + 2 values. Example: P0, P1, P1′, P2 with P1 ≈
        // P1′ keeps P0, P1′ and P2 and yields 0, 0, 1, 2, 2.
        parameters.Add(filtered.Count - 1);
        parameters.Add(filtered.Count - 1);
        return removed;
    }
}
#pragma warning restore CS1591
