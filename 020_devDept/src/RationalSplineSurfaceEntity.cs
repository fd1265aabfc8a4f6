using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// An IGES rational B-spline surface (type 128): upper indices K1, K2 and degrees M1, M2 in u and v,
/// the two knot vectors, the weights and control points (u fastest) and the parameter ranges.
/// </summary>
internal sealed class RationalSplineSurfaceEntity : EntityBase
{
    public int DegreeU;
    public int DegreeV;
    public bool ClosedU;
    public bool ClosedV;
    public bool Polynomial;
    public bool PeriodicU;
    public bool PeriodicV;
    public double[] KnotsU;
    public double[] KnotsV;
    /// <summary>Control points [u, v] in homogeneous form (coordinates times the weight).</summary>
    public Point4D[,] ControlPoints;
    public double U0;
    public double U1;
    public double V0;
    public double V1;

    public RationalSplineSurfaceEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }

    public override void ReadData(string data, List<EntityBase> entities)
    {
        string[] fields = EntityBase.SplitFields(data);
        int k1 = FieldFormat.ParseIntField(fields[1]);
        int k2 = FieldFormat.ParseIntField(fields[2]);
        DegreeU = FieldFormat.ParseIntField(fields[3]);
        DegreeV = FieldFormat.ParseIntField(fields[4]);
        long countU = k1 + 1L;
        long countV = k2 + 1L;
        // 10 header fields, both knot vectors, the weights, three coordinates a point and the four
        // parameter values must fit in the record.
        if (k1 < 0 || k2 < 0 || DegreeU < 1 || DegreeV < 1 ||
            10 + (countU + DegreeU + 1) + (countV + DegreeV + 1) + 4 * countU * countV + 4 > fields.Length)
            throw new System.FormatException("Spline surface point count does not match the parameter data.");
        ClosedU = FieldFormat.ParseIntField(fields[5]) == 1;
        ClosedV = FieldFormat.ParseIntField(fields[6]) == 1;
        Polynomial = FieldFormat.ParseIntField(fields[7]) == 1;
        PeriodicU = FieldFormat.ParseIntField(fields[8]) == 1;
        PeriodicV = FieldFormat.ParseIntField(fields[9]) == 1;
        int index = 10;
        KnotsU = new double[countU + DegreeU + 1];
        for (int i = 0; i < KnotsU.Length; i++)
            KnotsU[i] = Utility.DoubleParse(fields[index++]);
        KnotsV = new double[countV + DegreeV + 1];
        for (int i = 0; i < KnotsV.Length; i++)
            KnotsV[i] = Utility.DoubleParse(fields[index++]);
        ControlPoints = new Point4D[countU, countV];
        double[] weights = new double[countU * countV];
        for (int i = 0; i < weights.Length; i++)
            weights[i] = Utility.DoubleParse(fields[index++]);
        for (int j = 0; j < countV; j++)
        {
            for (int i = 0; i < countU; i++)
            {
                double w = weights[j * countU + i];
                double x = Utility.DoubleParse(fields[index++]);
                double y = Utility.DoubleParse(fields[index++]);
                double z = Utility.DoubleParse(fields[index++]);
                ControlPoints[i, j] = new Point4D(x * w, y * w, z * w, w);
            }
        }
        U0 = Utility.DoubleParse(fields[index++]);
        U1 = Utility.DoubleParse(fields[index++]);
        V0 = Utility.DoubleParse(fields[index++]);
        V1 = Utility.DoubleParse(fields[index++]);
    }
}
