/*
 * Holds a NURBS face surface as its degrees, knot vectors and weighted control net, and turns it
 * into an evaluable Surface on demand through Build. Build hands that Surface cloned control
 * points rather than this object's own. IsPlanar, FindCollapsedEdges and the brep helpers each
 * build the surface afresh on every call. TransformBy edits the control points in place, while
 * Clone copies knots and points so that a copy can be transformed separately.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>A NURBS surface given by its degrees, knots and homogeneous control points.</summary>
    public partial class NurbsSurf : AnalyticSurf
    {
        public NurbsSurf(int degreeU, double[] knotVectorU, int degreeV, double[] knotVectorV, Point4D[,] controlPoints)
            : this(degreeU, knotVectorU, degreeV, knotVectorV, controlPoints, 0)
        {
        }

        /// <summary>
        /// The knot and control-point arrays are stored as references, not copied, so later edits
        /// to the caller's arrays also change this surface.
        /// </summary>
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

        /// <summary>
        /// points and shifted are not used here. When sense is false, U is reversed, which turns
        /// the surface's normal the other way.
        /// </summary>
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
        public override bool IsPlanar(double tolerance, out Plane plane)
        {
            // Built with sense true, so the plane follows the net's own orientation rather than
            // the face's.
            return Build(null, true, false).IsPlanar(tolerance, out plane);
        }

        /// <summary>
        /// The sides of the control net that collapse to a point; a pole when the normals taken
        /// beside it along the side agree.
        /// </summary>
        internal override void FindCollapsedEdges(CollapsedEdgeSet edges)
        {
            Surface surface = Build(null, true, false);
            Interval u = surface.DomainU;
            Interval v = surface.DomainV;
            // The sides run bottom, right, top, left: sides 0 and 2 run along U at v Low and High,
            // and sides 1 and 3 run along V at u High and Low. A null entry is a side that is
            // skipped.
            Point3D[] points = { surface.bottomEdge, surface.rightEdge, surface.topEdge, surface.leftEdge };
            for (int side = 0; side < 4; side++)
            {
                if (points[side] == null)
                {
                    continue;
                }
                edges.Points[side] = points[side];
                bool alongU = side % 2 == 0;
                // For example, side 1 (right) fixes u at u.High and walks along v.
                double fixedValue = side == 0 ? v.Low : side == 1 ? u.High : side == 2 ? v.High : u.Low;
                Vector3D first = null;
                bool pole = true;
                // Takes nine samples at parameters 0, 1/8, ... 1 along the side. The loop stops at
                // the first normal that AreParallel, with 1e-3, does not match to the first one.
                for (int k = 0; k <= 8 && pole; k++)
                {
                    double t = alongU ? u.ParameterAt(k / 8.0) : v.ParameterAt(k / 8.0);
                    Vector3D normal = alongU ? surface.NormalAt(t, fixedValue) : surface.NormalAt(fixedValue, t);
                    if (first == null)
                    {
                        first = normal;
                    }
                    else
                    {
                        pole = Vector3D.AreParallel(first, normal, 1e-3);
                    }
                }
                edges.Poles[side] = pole;
            }
        }

        public override void TransformBy(Transformation transform)
        {
            // Each weighted point is divided by W to get its Euclidean position, transformed, then
            // multiplied by W again so the weight is kept. Assigning fields through the foreach
            // variable edits the net's own Point4D objects.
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
            // The knot arrays and control points are cloned, so transforming the copy leaves this
            // surface unchanged; SourceIndex is carried over.
            return new NurbsSurf(DegreeU, (double[])KnotVectorU.Clone(), DegreeV, (double[])KnotVectorV.Clone(), copy, SourceIndex);
        }
    }
}
