using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The region as the profile of a <see cref="Brep"/>: extruded, revolved or swept.
    /// </summary>
    public partial class Region
    {
        /// <summary>The region of one contour on the plane, the contour oriented about the plane's normal when sortAndOrient is set.</summary>
        public Region(ICurve contour, Plane plane, bool sortAndOrient) : this(new[] { contour }, plane, sortAndOrient) { }

        /// <summary>True when the point of the region's plane (a parameter point of a trimming) is inside the outer contour and outside every hole.</summary>
        public bool IsPointInside(Point2D point) => IsPointInside(Plane.PointAt(point));

        /// <summary>The contours as the surface's trim loops (the solid's edge renumbering reads them by this name).</summary>
        internal List<ICurve> TrimLoops => ContourList;

        /// <summary>The contours, by the name the solidifier reads them.</summary>
        internal List<ICurve> curveList => ContourList;

        /// <summary>Turns the region over: its plane's normal is reversed and so are its contours.</summary>
        public void FlipNormal()
        {
            Plane = Plane.Flipped();
            foreach (ICurve contour in ContourList)
                contour.Reverse();
        }

        /// <summary>
        /// The region as a planar surface trimmed by its contours: the surface's (u, v) are the
        /// region plane's coordinates, its domain the contours' box, and its trimming the contours
        /// brought into those coordinates.
        /// </summary>
        public Surface ConvertToSurface()
        {
            Transformation toPlaneCoordinates = Transformation.CreateAlignment(Plane, Plane.XY);
            var loops = new ICurve[ContourList.Count];
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            for (int i = 0; i < loops.Length; i++)
            {
                loops[i] = (ICurve)((Entity)ContourList[i]).Clone();
                loops[i].TransformBy(toPlaneCoordinates);
                loops[i].GetApproximatedBoundingBox(out Point3D min, out Point3D max);
                minX = System.Math.Min(minX, min.X);
                minY = System.Math.Min(minY, min.Y);
                maxX = System.Math.Max(maxX, max.X);
                maxY = System.Math.Max(maxY, max.Y);
            }
            var surface = new PlanarSurface(Plane, new Interval(minX, maxX), new Interval(minY, maxY));
            surface.Trimming = new Region(loops, Plane.XY);
            return surface;
        }

        /// <summary>Copies of the outer contour and the holes (or null when there are none), each hole running against the outer contour as the solids take them: one that runs with it comes reversed.</summary>
        internal void GetContourAndHoles(out ICurve contour, out IList<ICurve> holes)
        {
            contour = (ICurve)ContourList[0].Clone();
            double sense = CurveGeometry.SignedArea(ContourPoints(contour, Plane));
            ICurve Against(ICurve hole)
            {
                var copy = (ICurve)hole.Clone();
                if (CurveGeometry.SignedArea(ContourPoints(hole, Plane)) * sense >= 0) copy.Reverse();
                return copy;
            }
            holes = ContourList.Count > 1 ? ContourList.Skip(1).Select(Against).ToList() : null;
        }

        /// <summary>The region's plane facing the way its outer contour runs counterclockwise (turned over for a clockwise one).</summary>
        internal Plane CounterclockwisePlane() => GetArea() < 0 ? Plane.Flipped() : (Plane)Plane.Clone();

        /// <summary>Extrudes the region along the given vector; a draft angle tapers the side faces.</summary>
        /// <param name="amount">Extrusion vector</param>
        /// <param name="draftAngleInRadians">Draft angle of the side faces</param>
        /// <param name="tolerance">Brep tolerance, 0 for the default</param>
        public Brep ExtrudeAsBrep(Vector3D amount, double draftAngleInRadians = 0, double tolerance = 0)
        {
            // The extrusion's flag turns its faces over when the vector runs against the plane's normal,
            // about which the outer contour must run counterclockwise (a clockwise one: the plane turned
            // over), else the caps or the sides come out inside out.
            var plane = CounterclockwisePlane();
            if (draftAngleInRadians == 0)
            {
                GetContourAndHoles(out ICurve contour, out IList<ICurve> holes);
                return Brep.Extrude(contour, holes, amount, Vector3D.Dot(amount, plane.AxisZ) < 0, true, plane, tolerance);
            }

            // A tapered extrusion is the drafted side face of the single contour (Curve.ExtrudeAsBrep, which
            // offsets a contour running counterclockwise about the vector outward: a positive draft widens it,
            // the face facing out), the contour turned that way, closed by two caps on its edges 0 and 1, the
            // base and the top curves.
            if (ContourList.Count > 1)
                throw new EyeshotException(StringTable.GetString(-1373344046));
            var profile = (Curve)((ICurve)ContourList[0].Clone()).GetNurbsForm();
            if (Vector3D.Dot(amount, plane.AxisZ) < 0)
                profile.Reverse();
            Brep side = profile.ExtrudeAsBrep(amount, draftAngleInRadians, tolerance);
            Brep.ResetTopologyFlags(side.Vertices, side.Edges, side.Faces, new Brep.Face[0][], true);
            var faces = new List<Brep.Face>(side.Faces)
            {
                new Brep.Face(new PlanarSurf(side.Vertices[0], -1 * amount, Plane.AxisX), new Brep.Loop(new[] { new Brep.OrientedEdge(0, false) })),
                new Brep.Face(new PlanarSurf(side.Vertices[1], amount, Plane.AxisX), new Brep.Loop(new[] { new Brep.OrientedEdge(1, true) }))
            };
            return new Brep(side.Vertices, side.Edges, faces.ToArray(), null, side.RebuildTolerance);
        }

        /// <summary>Extrudes the region along its plane's normal by the given amount.</summary>
        public Brep ExtrudeAsBrep(double amount, double draftAngleInRadians = 0, double tolerance = 0)
        {
            return ExtrudeAsBrep(Plane.AxisZ * amount, draftAngleInRadians, tolerance);
        }

        /// <summary>Extrudes the region along its plane's normal from amount.Low to amount.High.</summary>
        public Brep ExtrudeAsBrep(Interval amount, double draftAngleInRadians = 0, double tolerance = 0)
        {
            var start = (Region)Clone();
            start.Translate(Plane.AxisZ * amount.Low);
            return start.ExtrudeAsBrep(Plane.AxisZ * amount.Length, draftAngleInRadians, tolerance);
        }

        /// <summary>Revolves the region around a 3d axis</summary>
        /// <param name="startAngle">Start angle in radians</param>
        /// <param name="deltaAngle">Delta angle in radians</param>
        /// <param name="axis">Rotation axis vector</param>
        /// <param name="center">Any point on the axis</param>
        /// <param name="tolerance">Brep tolerance, 0 for the default</param>
        public Brep RevolveAsBrep(double startAngle, double deltaAngle, Vector3D axis, Point3D center, double tolerance = 0)
        {
            return Brep.Revolve(this, startAngle, deltaAngle, axis, center, tolerance);
        }

        /// <summary>Revolves the region around a 3d axis from angle zero.</summary>
        public Brep RevolveAsBrep(double deltaAngle, Vector3D axis, Point3D center, double tolerance = 0)
        {
            return RevolveAsBrep(0, deltaAngle, axis, center, tolerance);
        }

        /// <summary>Revolves the region around a 3d axis over an angle interval.</summary>
        public Brep RevolveAsBrep(Interval intervalAngle, Vector3D axis, Point3D center, double tolerance = 0)
        {
            return Brep.Revolve(this, intervalAngle, axis, center, tolerance);
        }

        /// <summary>Sweeps the region along a rail.</summary>
        public Brep SweepAsBrep(ICurve rail, double tolerance, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
        {
            return Brep.SweepRegion(rail, this, tolerance, true, methodType)?[0];
        }
    }
}
