using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

/// <summary>
/// The placement of an assembly component as solver unknowns: a translation and three rotation
/// angles (about X, then Y, then Z), so that the mates' equations can move it. The unknowns are
/// read from the component's transformation and written back to it after a solve.
/// </summary>
internal sealed class ComponentTransform
{
    private readonly BlockReference component;
    private readonly Param[] translation = { new Param(0), new Param(0), new Param(0) };
    private readonly Param[] angles = { new Param(0), new Param(0), new Param(0) };
    private double[,] lastMatrix;

    public ComponentTransform(BlockReference component)
    {
        this.component = component;
        Read();
    }

    /// <summary>
    /// Takes the unknowns from the component's transformation, if it changed since they were
    /// last read or written.
    /// </summary>
    public void Read()
    {
        var m = component.Transformation.Matrix;
        if (lastMatrix != null && SameMatrix(m, lastMatrix))
            return;
        for (int i = 0; i < 3; i++)
            translation[i].SetValue(m[i, 3]);
        angles[1].SetValue(Math.Asin(Math.Max(-1, Math.Min(1, -m[2, 0]))));
        angles[0].SetValue(Math.Atan2(m[2, 1], m[2, 2]));
        angles[2].SetValue(Math.Atan2(m[1, 0], m[0, 0]));
        lastMatrix = (double[,])m.Clone();
    }

    /// <summary>
    /// Writes the solved placement back to the component.
    /// </summary>
    public void Write()
    {
        var rotation = RotationMatrix(angles[0].GetValue(), angles[1].GetValue(), angles[2].GetValue());
        var m = new double[4, 4];
        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 3; j++)
                m[i, j] = rotation[i, j];
            m[i, 3] = translation[i].GetValue();
        }
        m[3, 3] = 1;
        component.Transformation = new Transformation(m);
        lastMatrix = m;
    }

    /// <summary>
    /// The component's point, placed in the assembly.
    /// </summary>
    public ExpVector ToAssembly(Point3D point)
    {
        var r = Rotate(point);
        return new ExpVector(r.x + translation[0], r.y + translation[1], r.z + translation[2]);
    }

    /// <summary>
    /// The component's direction, turned as the component is.
    /// </summary>
    public ExpVector ToAssembly(Vector3D direction)
    {
        return Rotate(direction);
    }

    /// <summary>
    /// The same as <see cref="ToAssembly(Point3D)"/>.
    /// </summary>
    public ExpVector Transform(Point3D point)
    {
        return ToAssembly(point);
    }

    /// <summary>
    /// The same as <see cref="ToAssembly(Vector3D)"/>.
    /// </summary>
    public ExpVector Transform(Vector3D direction)
    {
        return ToAssembly(direction);
    }

    /// <summary>
    /// Makes the component's placement unknowns of the solver.
    /// </summary>
    public void AddUnknowns(SketchSolver solver, dragType type)
    {
        solver.AddParameters(translation);
        solver.AddParameters(angles);
    }

    /// <summary>
    /// Pulls the placement's unknowns toward their values now, where the component was dragged
    /// to, by drag equations: the mates move it from there as far as they need.
    /// </summary>
    public void AddDragEquations(SketchSolver solver)
    {
        foreach (Param p in translation.Concat(angles))
            solver.AddConstraint(Scalar.Drag((Scalar)p - p.GetValue()));
    }

    private ExpVector Rotate(Point3D p)
    {
        Scalar ca = Scalar.Cos(angles[0]), sa = Scalar.Sin(angles[0]);
        Scalar cb = Scalar.Cos(angles[1]), sb = Scalar.Sin(angles[1]);
        Scalar cc = Scalar.Cos(angles[2]), sc = Scalar.Sin(angles[2]);
        // Rx, then Ry, then Rz.
        Scalar y1 = ca * p.Y - sa * p.Z;
        Scalar z1 = sa * p.Y + ca * p.Z;
        Scalar x2 = cb * p.X + sb * z1;
        Scalar z2 = cb * z1 - sb * p.X;
        return new ExpVector(cc * x2 - sc * y1, sc * x2 + cc * y1, z2);
    }

    private static double[,] RotationMatrix(double a, double b, double c)
    {
        double ca = Math.Cos(a), sa = Math.Sin(a), cb = Math.Cos(b), sb = Math.Sin(b), cc = Math.Cos(c), sc = Math.Sin(c);
        return new double[,]
        {
            { cc * cb, cc * sb * sa - sc * ca, cc * sb * ca + sc * sa },
            { sc * cb, sc * sb * sa + cc * ca, sc * sb * ca - cc * sa },
            { -sb, cb * sa, cb * ca },
        };
    }

    private static bool SameMatrix(double[,] a, double[,] b)
    {
        for (int i = 0; i < 4; i++)
            for (int j = 0; j < 4; j++)
                if (a[i, j] != b[i, j])
                    return false;
        return true;
    }
}
