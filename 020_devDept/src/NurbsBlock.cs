using System.Collections.Generic;
using devDept.Geometry;

/// <summary>
/// A NURBS surface as the IGES file carries it (type 128): the upper indices and degrees in U and V, the
/// flags (closed, polynomial, periodic), the knots, the weights and the control points with U running
/// fastest, then the parameter ranges.
/// </summary>
internal sealed class NurbsBlock : EntityBase
{
    private readonly int degreeU, degreeV;

    private readonly double[] knotsU, knotsV;

    private readonly Point4D[,] controlPoints;

    public NurbsBlock(int degreeU, double[] knotsU, int degreeV, double[] knotsV, Point4D[,] controlPoints, string layerName)
        : base(StringTable.GetString(-1373256674), false, layerName, System.Drawing.Color.Black)
    {
        this.degreeU = degreeU;
        this.knotsU = knotsU;
        this.degreeV = degreeV;
        this.knotsV = knotsV;
        this.controlPoints = controlPoints;
        TypeNumber = 128;
    }

    public override void StartParameters(Dictionary<string, int> layers)
    {
        base.StartParameters(layers);
        int countU = controlPoints.GetLength(0), countV = controlPoints.GetLength(1);
        bool polynomial = true;
        foreach (Point4D point in controlPoints)
            polynomial &= point.W == 1.0;

        AppendInteger(countU - 1, ',');
        AppendInteger(countV - 1, ',');
        AppendInteger(degreeU, ',');
        AppendInteger(degreeV, ',');
        AppendInteger(0, ',');
        AppendInteger(0, ',');
        AppendInteger(polynomial ? 1 : 0, ',');
        AppendInteger(0, ',');
        AppendInteger(0, ',');
        foreach (double knot in knotsU)
            AppendDouble(knot, ',');
        foreach (double knot in knotsV)
            AppendDouble(knot, ',');
        for (int j = 0; j < countV; j++)
            for (int i = 0; i < countU; i++)
                AppendDouble(controlPoints[i, j].W, ',');
        for (int j = 0; j < countV; j++)
        {
            for (int i = 0; i < countU; i++)
            {
                // The points are written in Euclidean form (divided by their weight).
                Point3D euclid = controlPoints[i, j].Euclid;
                AppendDouble(euclid.X, ',');
                AppendDouble(euclid.Y, ',');
                AppendDouble(euclid.Z, ',');
            }
        }
        AppendDouble(knotsU[degreeU], ',');
        AppendDouble(knotsU[knotsU.Length - degreeU - 1], ',');
        AppendDouble(knotsV[degreeV], ',');
        AppendDouble(knotsV[knotsV.Length - degreeV - 1], ';');
    }
}
