using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>A NURBS surface given by its degrees, knots and homogeneous control points.</summary>
    public class NurbsSurf : AnalyticSurf
    {
        public NurbsSurf(int degreeU, double[] knotVectorU, int degreeV, double[] knotVectorV, Point4D[,] controlPoints)
            : this(degreeU, knotVectorU, degreeV, knotVectorV, controlPoints, 0)
        {
        }

        public NurbsSurf(int degreeU, double[] knotVectorU, int degreeV, double[] knotVectorV, Point4D[,] controlPoints, int sourceIndex)
        {
            DegreeU = degreeU;
            KnotVectorU = knotVectorU;
            DegreeV = degreeV;
            KnotVectorV = knotVectorV;
            ControlPoints = controlPoints;
            SourceIndex = sourceIndex;
        }

        public int DegreeU { get; set; }

        public int DegreeV { get; set; }

        public double[] KnotVectorU { get; set; }

        public double[] KnotVectorV { get; set; }

        public Point4D[,] ControlPoints { get; set; }

        public override Surface.surfaceType Type => Surface.surfaceType.Generic;

        protected override Surface Build(IList<Point3D> points, bool sense, bool shifted)
        {
            var copy = new Point4D[ControlPoints.GetLength(0), ControlPoints.GetLength(1)];
            for (int i = 0; i < copy.GetLength(0); i++)
            {
                for (int j = 0; j < copy.GetLength(1); j++)
                {
                    copy[i, j] = (Point4D)ControlPoints[i, j].Clone();
                }
            }
            var surface = new Surface(DegreeU, KnotVectorU, DegreeV, KnotVectorV, copy);
            if (!sense)
            {
                surface.ReverseU();
            }
            return surface;
        }

        /// <summary>True, with the plane, when all control points lie within tolerance of one plane.</summary>
        public bool IsPlanar(double tolerance, out Plane plane)
        {
            return Build(null, true, false).IsPlanar(tolerance, out plane);
        }

        public override void TransformBy(Transformation transform)
        {
            foreach (Point4D point in ControlPoints)
            {
                double w = point.W;
                var euclid = new Point3D(point.X / w, point.Y / w, point.Z / w);
                euclid.TransformBy(transform);
                point.X = euclid.X * w;
                point.Y = euclid.Y * w;
                point.Z = euclid.Z * w;
            }
        }

        public override object Clone()
        {
            var copy = new Point4D[ControlPoints.GetLength(0), ControlPoints.GetLength(1)];
            for (int i = 0; i < copy.GetLength(0); i++)
            {
                for (int j = 0; j < copy.GetLength(1); j++)
                {
                    copy[i, j] = (Point4D)ControlPoints[i, j].Clone();
                }
            }
            return new NurbsSurf(DegreeU, (double[])KnotVectorU.Clone(), DegreeV, (double[])KnotVectorV.Clone(), copy, SourceIndex);
        }
    }
}
