using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// Splits every edge that crosses the seam of a periodic face's surface where it crosses it,
        /// so that each piece lies on one side of the seam: a new vertex at each crossing, the pieces
        /// in the edge's place (the first keeps its index, the others are added) and in every loop
        /// that uses the edge, in the loop's sense. Edges along a seam are left as they are. Each
        /// split edge is reported to <paramref name="messages"/>.
        /// </summary>
        internal void SplitEdgesOnSeams(StringBuilder messages)
        {
            var crossings = new Dictionary<int, List<double>>();
            for (int shell = 0; shell <= innerFaces.Length; shell++)
            {
                foreach (Face face in shell == 0 ? baseFaces : innerFaces[shell - 1])
                    FindSeamCrossings(face, crossings);
            }
            SplitEdgesAt(crossings, messages);
        }

        /// <summary>
        /// Splits each edge of <paramref name="crossings"/> at its parameters: a new vertex at each, the pieces in the
        /// edge's place (the first keeps its index, the others are added) and in every loop that uses the edge, in the
        /// loop's sense. Each split edge is reported to <paramref name="messages"/>.
        /// </summary>
        internal void SplitEdgesAt(Dictionary<int, List<double>> crossings, StringBuilder messages)
        {
            if (crossings.Count == 0)
                return;

            var vertices = new List<Point3D>(_vertices);
            var edges = new List<Edge>(edgeStore);
            var pieces = new Dictionary<int, List<int>>();
            foreach (KeyValuePair<int, List<double>> crossing in crossings)
            {
                Edge edge = edgeStore[crossing.Key];
                List<double> parameters = crossing.Value;
                parameters.Sort();

                // The pieces are cut first; an edge whose curve cannot be cut stays whole.
                var parts = new List<ICurve>();
                double start = edge.Curve.Domain.Low;
                for (int i = 0; i <= parameters.Count; i++)
                {
                    double end = i < parameters.Count ? parameters[i] : edge.Curve.Domain.High;
                    if (!edge.Curve.SubCurve(start, end, out ICurve part))
                        break;
                    parts.Add(part);
                    start = end;
                }
                if (parts.Count != parameters.Count + 1)
                    continue;

                var indices = new List<int>();
                int startVertex = edge.StartPointIndex;
                for (int i = 0; i < parts.Count; i++)
                {
                    int endVertex = edge.EndPointIndex;
                    if (i < parameters.Count)
                    {
                        endVertex = vertices.Count;
                        vertices.Add(new Vertex(edge.Curve.PointAt(parameters[i]).ToArray()));
                    }
                    var piece = (Edge)edge.Clone();
                    piece.Curve = parts[i];
                    piece.StartPointIndex = startVertex;
                    piece.EndPointIndex = endVertex;
                    if (i == 0)
                    {
                        edges[crossing.Key] = piece;
                        indices.Add(crossing.Key);
                    }
                    else
                    {
                        indices.Add(edges.Count);
                        edges.Add(piece);
                    }
                    startVertex = endVertex;
                }
                pieces.Add(crossing.Key, indices);
                messages?.AppendLine("Edge " + crossing.Key + " split in " + parts.Count + " on a surface seam.");
            }
            if (pieces.Count == 0)
                return;

            for (int shell = 0; shell <= innerFaces.Length; shell++)
            {
                foreach (Face face in shell == 0 ? baseFaces : innerFaces[shell - 1])
                {
                    // A face whose edges are split has its trims built anew.
                    if (face.Parametric != null && face.Loops.Any(loop => loop.Segments.Any(segment => pieces.ContainsKey(segment.CurveIndex))))
                        face.SetParametric(null);
                    foreach (Loop loop in face.Loops)
                        loop.Segments = ReplaceSplitSegments(loop.Segments, pieces);
                }
            }
            _vertices = vertices.ToArray();
            edgeStore = edges.ToArray();
            LinkVerticesToEdges();
            AssignAllEdgeParents(false);
        }

        /// <summary>A loop's segments with each split edge replaced by its pieces, in the order the segment runs it.</summary>
        private static OrientedEdge[] ReplaceSplitSegments(OrientedEdge[] segments, Dictionary<int, List<int>> pieces)
        {
            var result = new List<OrientedEdge>(segments.Length);
            foreach (OrientedEdge segment in segments)
            {
                if (!pieces.TryGetValue(segment.CurveIndex, out List<int> indices))
                {
                    result.Add(segment);
                    continue;
                }
                for (int i = 0; i < indices.Count; i++)
                    result.Add(new OrientedEdge(indices[segment.Sense ? i : indices.Count - 1 - i], segment.Sense));
            }
            return result.ToArray();
        }

        /// <summary>
        /// Adds the parameters where the face's edges cross the seam of its surface: where the
        /// periodic parameter of the surface, sampled along the edge, jumps by more than half its
        /// period (found by bisection). Crossings at an edge's ends need no split.
        /// </summary>
        private void FindSeamCrossings(Face face, Dictionary<int, List<double>> crossings)
        {
            if (face.Surface == null || !face.Surface.HasSeam || face.Loops == null)
                return;
            var curves = new List<ICurve>();
            foreach (Loop loop in face.Loops)
            {
                foreach (OrientedEdge segment in loop.Segments)
                    curves.Add(edgeStore[segment.CurveIndex].Curve);
            }
            Surface surface = face.Surface.GetUntrimmed(curves.ToArray(), true, out _);
            bool alongU = surface.SeamU != null;
            if (!alongU && surface.SeamV == null)
                return;
            double period = alongU ? surface.DomainU.Length : surface.DomainV.Length;

            foreach (Loop loop in face.Loops)
            {
                foreach (OrientedEdge segment in loop.Segments)
                {
                    ICurve curve = edgeStore[segment.CurveIndex].Curve;
                    if (face.Surface.OnSeam(curve, out _))
                        continue;
                    double low = curve.Domain.Low, length = curve.Domain.Length;
                    const int samples = 32;
                    double t0 = low;
                    if (!Periodic(surface, curve, t0, alongU, out double p0))
                        continue;
                    for (int i = 1; i <= samples; i++)
                    {
                        double t1 = low + length * i / samples;
                        if (!Periodic(surface, curve, t1, alongU, out double p1))
                            break;
                        if (Math.Abs(p1 - p0) > period / 2)
                        {
                            double t = Bisect(surface, curve, t0, p0, t1, alongU, period);
                            if (t - low > 1e-6 * length && low + length - t > 1e-6 * length)
                                AddCrossing(crossings, segment.CurveIndex, t, 1e-6 * length);
                        }
                        t0 = t1;
                        p0 = p1;
                    }
                }
            }
        }

        private bool Periodic(Surface surface, ICurve curve, double t, bool alongU, out double value)
        {
            value = 0;
            if (!surface.PointInversion(curve.PointAt(t), tolerance, out double u, out double v))
                return false;
            value = alongU ? u : v;
            return true;
        }

        /// <summary>The parameter in [a, b] where the periodic parameter jumps (it is pa at a).</summary>
        private double Bisect(Surface surface, ICurve curve, double a, double pa, double b, bool alongU, double period)
        {
            for (int i = 0; i < 50 && b - a > 1e-12; i++)
            {
                double middle = (a + b) / 2;
                if (!Periodic(surface, curve, middle, alongU, out double pm))
                    break;
                if (Math.Abs(pm - pa) > period / 2)
                    b = middle;
                else
                {
                    a = middle;
                    pa = pm;
                }
            }
            return (a + b) / 2;
        }

        private static void AddCrossing(Dictionary<int, List<double>> crossings, int edge, double t, double tolerance)
        {
            if (!crossings.TryGetValue(edge, out List<double> list))
                crossings[edge] = list = new List<double>();
            if (!list.Exists(x => Math.Abs(x - t) <= tolerance))
                list.Add(t);
        }
    }
}
