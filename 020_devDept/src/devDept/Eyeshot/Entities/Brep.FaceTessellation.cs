using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        public partial class Face
        {
            /// <summary>The face's edge curves, loop by loop, kept for the parallel tessellation (see <see cref="Brep.GetFaceCurves"/>).</summary>
            internal readonly FaceCurveCache OrientedEdge = new FaceCurveCache();

            /// <summary>
            /// Tessellates a planar face: its trim loops (through the edges' vertices) as a region on the face's
            /// plane (which <see cref="IsPlanar"/> already turns to the face's side), triangulated within the tolerance;
            /// the loops trim the face's plane into its parametric surfaces.
            /// </summary>
            internal void TessellatePlanar(Edge[] edges, double tolerance)
            {
                ICurve[] loops = GetOrientedTrimLoops(edges, true);
                Plane plane = IsPlanar();
                if (loops.Length == 0 || plane == null)
                {
                    Tessellation = new FastMesh(new float[0], new int[0], new float[0], false);
                    return;
                }
                SetParametric(Entities.Surface.TrimSurface(Surface.GetUntrimmed(loops, Sense, out _), loops, tolerance, 0, null, null));
                var region = new Region(loops, plane, true);
                Tessellation = region.ConvertToMesh(tolerance, Mesh.natureType.Plain).ConvertToFastMesh();
            }

            /// <summary>
            /// Tessellates a face of a swung or spun surface (a revolved or cylindrical one) at the size: its
            /// untrimmed surface trimmed by its loops.
            /// </summary>
            internal void TessellateRevolved(Edge[] edgeStore, double tolerance, Edge[] edges, double tessellationSize)
            {
                ICurve[] loops = GetOrientedTrimLoops(edgeStore, true);
                if (loops.Length == 0)
                {
                    Tessellation = new FastMesh(new float[0], new int[0], new float[0], false);
                    return;
                }
                PrepareUntrimmedSurfaces(edgeStore, out Surface untrimmed, loops, out Surface alternate);
                TessellateTrimmed(edgeStore, Math.Max(tessellationSize, tolerance), RegenParams.MaxSectionViewSlope, untrimmed, alternate);
            }

            /// <summary>The surface the face is trimmed from and its alternate form (its seam moved), for the trim loops.</summary>
            internal void PrepareUntrimmedSurfaces(Edge[] edges, out Surface untrimmed, ICurve[] trimLoops, out Surface alternate)
            {
                untrimmed = Surface.GetUntrimmed(trimLoops, Sense, out alternate);
                untrimmedLoops = trimLoops;
            }

            /// <summary>The trim loops <see cref="PrepareUntrimmedSurfaces"/> prepared the surfaces for.</summary>
            private ICurve[] untrimmedLoops;

            /// <summary>
            /// Tessellates the face from the surfaces <see cref="PrepareUntrimmedSurfaces"/> gave: the untrimmed surface trimmed by the
            /// loops (the alternate one where the pieces split badly on a seam), each piece tessellated within the
            /// deviation and angle, the pieces joined.
            /// </summary>
            internal void TessellateTrimmed(Edge[] edges, double deviation, double angle, Surface untrimmed, Surface alternate)
            {
                ICurve[] loops = untrimmedLoops ?? GetOrientedTrimLoops(edges, true);
                Surface[] pieces = Entities.Surface.TrimSurface(untrimmed, loops, deviation, angle, null, null);
                if (pieces != null && pieces.Length != 0 && alternate != null && NeedsSeamRetessellation(pieces, untrimmed, alternate, loops))
                    pieces = Entities.Surface.TrimSurface(alternate, loops, deviation, angle, null, null);
                SetParametric(pieces);
                if (pieces == null || pieces.Length == 0)
                {
                    Tessellation = new FastMesh(new float[0], new int[0], new float[0], false);
                    return;
                }
                Mesh mesh = null;
                foreach (Surface piece in pieces)
                {
                    piece.BuildTessellation(deviation, angle, null, 0, null);
                    var part = new Mesh(piece.Vertices, piece.Triangles);
                    if (mesh == null)
                        mesh = part;
                    else
                        mesh.MergeWith(part);
                }
                Tessellation = mesh.ConvertToFastMesh();
            }
        }
    }
}
