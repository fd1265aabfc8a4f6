/*
 * Holds a conic arc as the six coefficients of A·x² + B·xy + C·y² + D·x + E·y + F = 0, plus a z
 * value and start and end points. Its type number 104 and form numbers 1 to 3 follow the IGES
 * conic arc entity. The full constructor calls ClassifyConic to choose the form number.
 * StartParameters writes the eleven values in the same order in which LoadFromText reads them from
 * fields 1 to 11, and WriteEntity emits the directory entry.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using devDept.Geometry;

#pragma warning disable CS1591
internal sealed class ConicSection : CurveEntity
{
    public enum ConicForm
    {
        Unknown,
        Ellipse,
        Hyperbola,
        Parabola
    }

    private double coeffA;

    private double coeffB;

    private double coeffC;

    private double coeffD;

    private double coeffE;

    private double coeffF;

    /// <summary>
    /// Only LoadFromText assigns this, so the full constructor leaves it at 0.
    /// </summary>
    private double zCoordinate;

    private double startX;

    private double startY;

    private double endX;

    private double endY;

    public ConicSection(double a, double b, double c, double d, double e, double f, double x1, double y1, double x2, double y2, double[,] transform, bool flag, string name, Color color, bool option)
        : base(transform, flag, name, color)
    {
        coeffA = a;
        coeffB = b;
        coeffC = c;
        coeffD = d;
        coeffE = e;
        coeffF = f;
        startX = x1;
        startY = y1;
        endX = x2;
        endY = y2;
        TypeNumber = 104;
        TypeLabel = StringTable.GetString(-1373256222);
        // Unknown matches no case, so FormNumber is not set here for degenerate curves.
        ConicForm form = ClassifyConic();
        switch (form)
        {
            case ConicForm.Ellipse:
                FormNumber = 1;
                break;
            case ConicForm.Hyperbola:
                FormNumber = 2;
                break;
            case ConicForm.Parabola:
                FormNumber = 3;
                break;
        }
    }

    public ConicSection(int value1, int value2, int value3, int value4, bool flag1, bool flag2, int value5)
        : base(value1, value2, value3, value4, flag1, flag2, value5)
    {
    }

    /// <summary>
    /// Of the coefficients only A, C and F are returned; B, D and E are not.
    /// </summary>
    public void GetCoefficients(out double a, out double c, out double f, out double z, out double x1, out double y1, out double x2, out double y2)
    {
        a = coeffA;
        c = coeffC;
        f = coeffF;
        z = zCoordinate;
        x1 = startX;
        y1 = startY;
        x2 = endX;
        y2 = endY;
    }

    public override void LoadFromText(string text, List<EntityBase> entities)
    {
        // Field 0 is skipped, and fields 1 to 11 must exist in this order or indexing throws.
        string[] array = EntityBase.SplitFields(text);
        coeffA = Utility.DoubleParse(array[1]);
        coeffB = Utility.DoubleParse(array[2]);
        coeffC = Utility.DoubleParse(array[3]);
        coeffD = Utility.DoubleParse(array[4]);
        coeffE = Utility.DoubleParse(array[5]);
        coeffF = Utility.DoubleParse(array[6]);
        zCoordinate = Utility.DoubleParse(array[7]);
        startX = Utility.DoubleParse(array[8]);
        startY = Utility.DoubleParse(array[9]);
        endX = Utility.DoubleParse(array[10]);
        endY = Utility.DoubleParse(array[11]);
    }

    public override void StartParameters(Dictionary<string, int> map)
    {
        base.StartParameters(map);
        AppendDouble(coeffA, ',');
        AppendDouble(coeffB, ',');
        AppendDouble(coeffC, ',');
        AppendDouble(coeffD, ',');
        AppendDouble(coeffE, ',');
        AppendDouble(coeffF, ',');
        // Writes zCoordinate in the z field.
        AppendDouble(zCoordinate, ',');
        AppendDouble(startX, ',');
        AppendDouble(startY, ',');
        AppendDouble(endX, ',');
        AppendDouble(endY, ';');
    }

    public ConicForm ClassifyConic()
    {
        // det3 is the determinant of the symmetric 3×3 matrix of the whole equation and det2 that
        // of its quadratic part. Example: x² + y² − 1 gives det2 = 1, det3 = −1 and trace 2, so
        // det3·trace < 0 and the result is Ellipse.
        double det3 = Matrix.Determinant3(new double[3, 3]
        {
            { coeffA, coeffB / 2.0, coeffD / 2.0 },
            { coeffB / 2.0, coeffC, coeffE / 2.0 },
            { coeffD / 2.0, coeffE / 2.0, coeffF }
        });
        double det2 = Matrix.Determinant2(new double[2, 2]
        {
            { coeffA, coeffB / 2.0 },
            { coeffB / 2.0, coeffC }
        });
        double trace = coeffA + coeffC;
        ConicForm result = ConicForm.Unknown;
        // Comparisons are exact, so Parabola needs det2 to be exactly 0.0. The result stays
        // Unknown when det3 is 0, or when det2 > 0 with det3·trace ≥ 0.
        if (det2 > 0.0 && det3 * trace < 0.0)
        {
            result = ConicForm.Ellipse;
        }
        else if (det2 < 0.0 && det3 != 0.0)
        {
            result = ConicForm.Hyperbola;
        }
        else if (det2 == 0.0 && det3 != 0.0)
        {
            result = ConicForm.Parabola;
        }
        return result;
    }

    public override void WriteEntity(TextWriter writer, ref int lineNumber)
    {
        int num = 0;
        if (transformMatrix != null)
        {
            // With a transform, the owned entity index comes from slot 0, or from slot 1 when
            // ownsEntity is set; without one it stays 0.
            num = ((!ownsEntity) ? OwnedEntities[0].Index : OwnedEntities[1].Index);
        }
        WriteDirectoryEntry(writer, parameterDataPointer, 0, 0, 0, num, 0, lineNumber, 0, 0);
        // Each directory entry takes two lines.
        lineNumber += 2;
    }
}
#pragma warning restore CS1591
