using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// The samples of a blended edge for <see cref="Surface.BuildBlendSurfaces"/>: points along the edge with
        /// their tangents (reversed when the edge runs against its first face, flipped), about
        /// one for each chainingTolerance (radians) the tangent turns through and no fewer than 17
        /// nor more than 257, between the faces of the two sides. The blend's sections then start
        /// on the first faces (its trimming side 0, the start curve) and end on the second (side 2,
        /// the end curve).
        /// </summary>
        private List<SurfaceBlendData> SampleBlendEdge(Edge edge, List<Surface> startCuts, List<Surface> endCuts, double chainingTolerance, bool flipped, bool sameSense, double distance, bool chamfer, out int startCurveIndex, out int endCurveIndex, out Surface.SurfaceEndInfo endInfo)
        {
            startCurveIndex = 0;
            endCurveIndex = 2;
            endInfo = default(Surface.SurfaceEndInfo);
            ICurve curve = edge.Curve;
            Interval domain = curve.Domain;
            // The angle the edge's tangent turns through, which the chaining tolerance measures (the chain's tangents
            // are compared with it): nothing along a line, whose sections are all alike.
            double turning = 0;
            for (int i = 1; i <= 64; i++)
            {
                turning += Vector3D.AngleBetween(curve.TangentAt(domain.Low + domain.Length * (i - 1) / 64), curve.TangentAt(domain.Low + domain.Length * i / 64));
            }
            int segments = 16;
            if (chainingTolerance > 0 && turning / chainingTolerance > segments)
            {
                segments = (int)Math.Min(256, Math.Ceiling(turning / chainingTolerance));
            }
            var samples = new PointTangent[segments + 1];
            for (int i = 0; i <= segments; i++)
            {
                // The sections run from the edge's end to its start, against the first face (the one
                // going along the edge), so that the blend lofted in their order faces out of the solid.
                double t = domain.High - domain.Length * i / segments;
                Point3D p = curve.PointAt(t);
                // A closed edge's two ends are one point: both take one tangent, between the two end tangents (which
                // differ on a polyline), so that the blend's first and last sections are one and it closes on itself.
                Vector3D tangent = curve.IsClosed && (i == 0 || i == segments) ? curve.StartTangent + curve.EndTangent : curve.TangentAt(t);
                if (flipped)
                {
                    tangent = -tangent;
                }
                samples[i] = new PointTangent(p.X, p.Y, p.Z) { Tx = tangent.X, Ty = tangent.Y, Tz = tangent.Z };
            }
            var data = new SurfaceBlendData
            {
                Samples = samples,
                StartParam = domain.Low,
                EndParam = domain.High,
                LeftSurface = startCuts.Count > 0 ? startCuts[0] : null,
                RightSurface = endCuts.Count > 0 ? endCuts[0] : null,
                StartSurface = startCuts.Count > 0 ? startCuts[0] : null,
                EndSurface = endCuts.Count > 0 ? endCuts[0] : null,
                Boundary = curve as Curve,
                Mode = chamfer ? Surface.BlendMode.Chamfer : Surface.BlendMode.Fillet
            };
            return new List<SurfaceBlendData> { data };
        }
    }
}
