using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The trimmed surface as a one-face solid: one loop for each trimming contour, one edge
        /// for each trim curve (its model-space edge, or the curve lifted onto the surface), the
        /// edge ends meeting within tolerance joined into one vertex when weldVertices is set. A
        /// side collapsed to a pole gives no edge; a seam run along twice gives one edge, used
        /// once each way.
        /// </summary>
        public Brep ConvertToBrep(double tolerance = 0.001, bool weldVertices = true)
        {
            var vertices = new List<Point3D>();
            var edges = new List<Brep.Edge>();
            var loops = new List<Brep.Loop>();
            Region trimming = Trimming ?? CreateTrimming(TrimmingMode.Natural);
            foreach (ICurve contour in trimming.ContourList)
            {
                var oriented = new List<Brep.OrientedEdge>();
                foreach (ICurve piece in contour.GetIndividualCurves())
                {
                    ICurve edge = piece is TrimCurve trim && trim.Edge != null ? (ICurve)trim.Edge.Clone() : LiftCurve(piece, tolerance);
                    if (edge.Length() <= tolerance)
                    {
                        continue;
                    }
                    int start = VertexIndex(vertices, edge.StartPoint, tolerance, weldVertices);
                    int end = VertexIndex(vertices, edge.EndPoint, tolerance, weldVertices);
                    int twin = edges.FindIndex(e => e.StartPointIndex == end && e.EndPointIndex == start && e.Curve.PointAt(e.Curve.Domain.Mid).DistanceTo(edge.PointAt(edge.Domain.Mid)) <= tolerance);
                    if (twin >= 0)
                    {
                        oriented.Add(new Brep.OrientedEdge(twin, false));
                        continue;
                    }
                    edges.Add(new Brep.Edge(edge, start, end));
                    oriented.Add(new Brep.OrientedEdge(edges.Count - 1, true));
                }
                if (oriented.Count > 0)
                {
                    loops.Add(new Brep.Loop(oriented.ToArray()));
                }
            }
            var face = new Brep.Face(ToAnalyticSurf(), loops.ToArray(), true);
            var brep = new Brep(vertices.ToArray(), edges.ToArray(), new[] { face }, null, tolerance);
            brep.Rebuild();
            return brep;
        }

        /// <summary>The index of the vertex at the point, added when none lies within tolerance (or welding is off).</summary>
        private static int VertexIndex(List<Point3D> vertices, Point3D point, double tolerance, bool weld)
        {
            if (weld)
            {
                int found = vertices.FindIndex(v => v.DistanceTo(point) <= tolerance);
                if (found >= 0)
                {
                    return found;
                }
            }
            vertices.Add(new Brep.Vertex(point.X, point.Y, point.Z));
            return vertices.Count - 1;
        }

        /// <summary>
        /// The surface split into one surface for each outer trimming contour (counter-clockwise
        /// in parameter space), each with the holes that lie inside it; the surface itself when
        /// it has one outer contour or none.
        /// </summary>
        public static Surface[] GetIndividualSurfaces(Surface surface)
        {
            if (surface.Trimming == null)
            {
                return new[] { surface };
            }
            List<ICurve> outers = surface.Trimming.ContourList.Where(IsCounterClockwise).ToList();
            if (outers.Count <= 1)
            {
                return new[] { surface };
            }
            List<ICurve> holes = surface.Trimming.ContourList.Where(c => !IsCounterClockwise(c)).ToList();
            var result = new List<Surface>();
            foreach (ICurve outer in outers)
            {
                Polygon2D outline = Outline(outer);
                var contours = new List<ICurve> { (ICurve)outer.Clone() };
                contours.AddRange(holes.Where(h => Contains(outline, new Point2D(h.StartPoint.X, h.StartPoint.Y))).Select(h => (ICurve)h.Clone()));
                var piece = (Surface)surface.Clone();
                piece.Trimming = new Region(contours, (Plane)surface.Trimming.Plane.Clone());
                piece.InvalidateTessellation();
                result.Add(piece);
            }
            return result.ToArray();
        }
    }
}
