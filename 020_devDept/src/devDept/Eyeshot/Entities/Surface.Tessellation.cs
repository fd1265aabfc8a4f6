using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Meshing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The tessellation, made again with the given chordal error and angle, as a mesh of the given nature.</summary>
        public Mesh ConvertToMesh(double chordalError, double angleTolerance, Mesh.natureType nature)
        {
            BuildTessellation(chordalError, angleTolerance, null, 0, null);
            var vertices = new Point3D[_vertices.Length];
            for (int i = 0; i < vertices.Length; i++)
            {
                vertices[i] = new Point3D(_vertices[i].X, _vertices[i].Y, _vertices[i].Z);
            }
            var triangles = new IndexTriangle[_triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                triangles[i] = Utility.CreateTriangle(nature, _triangles[i].V1, _triangles[i].V2, _triangles[i].V3);
            }
            var mesh = new Mesh(vertices, triangles);
            mesh.CopyAttributes(this);
            return mesh;
        }

        /// <summary>As <see cref="ConvertToMesh(double, double, Mesh.natureType)"/>, the vertices welded when <paramref name="weld"/> is set.</summary>
        public Mesh ConvertToMesh(double chordalError, double angleTolerance, Mesh.natureType nature, bool weld)
        {
            var mesh = ConvertToMesh(chordalError, angleTolerance, nature);
            if (weld)
                mesh.Weld();
            return mesh;
        }

        /// <summary>Tessellates again with the given (finer) chordal error and angle.</summary>
        public void IncreaseResolution(double chordalError, double angleTolerance)
        {
            BuildTessellation(chordalError, angleTolerance, null, 0, null);
        }

        /// <summary>
        /// Tessellates the trimmed surface: triangles within tolerance (chordal) and angle of the
        /// surface, or, when meshSize is given, of about the edge lengths, through the mesher the
        /// creator gives (or the default one).
        /// </summary>
        public void BuildTessellation(double tolerance, double angleTolerance, double[] edgeLengths, double meshSize, IFaceMesherCreator mesherCreator)
        {
            if (tolerance <= 0)
            {
                tolerance = EstimateTolerance();
            }
            if (angleTolerance <= 0)
            {
                angleTolerance = Math.PI / 6;
            }
            List<Polygon2D> contours = TrimmingPolygons(tolerance);
            var tessellator = new SurfaceTessellator();
            if (this is PlanarSurface planar)
            {
                tessellator.TessellatePlanarSurface(planar, edgeLengths, meshSize, contours, mesherCreator);
            }
            else
            {
                tessellator.TessellateTrimmedSurface(this, tolerance, angleTolerance, edgeLengths, meshSize, contours, mesherCreator);
            }
            UpdateBoundingBox();
        }

        /// <summary>A chordal error of a thousandth of the control net's size.</summary>
        private double EstimateTolerance()
        {
            ControlBoundingBox(out Point3D min, out Point3D max);
            return min == null ? 1e-3 : Math.Max(1e-6, min.DistanceTo(max) * 1e-3);
        }

        public override void Regen(double chordalErr)
        {
            BuildTessellation(chordalErr, 0, null, 0, null);
        }

        public override void Regen(RegenParams data)
        {
            BuildTessellation(data.ChordalErr, 0, null, 0, null);
        }

        /// <summary>
        /// Trims the untrimmed surface with the loops of 3D edges: each loop is mapped into
        /// parameter space; loops that stay open there (across a seam or along a pole) are closed
        /// along the domain's sides. Each outer contour, with the holes inside it, gives one
        /// trimmed copy of the surface. Null when no loop maps onto the surface.
        /// </summary>
        public static Surface[] TrimSurface(Surface untrimmed, ICurve[] loops, double chordalError, double angularTolerance, Dictionary<int, SizesOnCurve> autoSizes, IList<ICurve> edges)
        {
            var trimmer = new SurfaceTrimmer(untrimmed);
            int index = 0;
            // On a closed surface the loops' curves along the seam are left out (their trims could lie on either
            // side of it); the seam's sides close the contours again, on those edges, each given both ways (the
            // trimmer finds an edge running as its closing curve, which it may make either way and the contour turns).
            var seams = new List<ICurve>();
            if (untrimmed.IsClosedU || untrimmed.IsClosedV)
            {
                SurfaceTrimmer.ExtractTrimmedCurves(untrimmed, loops, seams, out _);
                if (seams.Count > 0)
                    edges ??= seams.Concat(seams.Select(TrimCurve.ReversedCopy)).ToList();
            }
            var closed = new List<ICurve>();
            var open = new List<ICurve>();
            // The open curves are joined within the largest gap between them; with the seams left out, between
            // those that follow each other in a loop. A gap on a pole does not count (any u there is the pole: the
            // trimmer closes it along the pole's side; taken as a rounding, it joined across the pole).
            double closeTolerance = 0;
            double tolerance = chordalError > 0 ? chordalError : untrimmed.EstimateTolerance();
            Func<List<ICurve>, double> gapOffPoles = curves => Math.Max(Utility.DistinctPointsTolerance, curves.Zip(curves.Skip(1), (a, b) => untrimmed.IsPole(untrimmed.PointAt(a.EndPoint.X, a.EndPoint.Y), tolerance, out _) ? 0 : a.EndPoint.DistanceTo(b.StartPoint)).DefaultIfEmpty(0).Max());
            foreach (ICurve loop in loops)
            {
                ICurve[] curves = trimmer.TrimCurves(loop, ref index);
                if (seams.Count > 0)
                {
                    var run = new List<ICurve>();
                    // The loop runs round: the run before its first seam carries on after its last one.
                    Func<ICurve, bool> notSeam = c => !seams.Contains(((TrimCurve)c).Edge);
                    foreach (ICurve curve in curves.SkipWhile(notSeam).Concat(curves.TakeWhile(notSeam)).Append(null))
                    {
                        if (curve != null && !seams.Contains(((TrimCurve)curve).Edge))
                        {
                            run.Add(curve);
                            continue;
                        }
                        closeTolerance = Math.Max(closeTolerance, gapOffPoles(run));
                        run.Clear();
                    }
                    curves = curves.Where(c => !seams.Contains(((TrimCurve)c).Edge)).ToArray();
                }
                if (curves.Length == 0)
                {
                    continue;
                }
                if (trimmer.IsClosedContour(curves))
                {
                    closed.Add(curves.Length == 1 ? curves[0] : new CompositeCurve(curves));
                }
                else
                {
                    open.AddRange(curves);
                }
            }
            // A face bounded by seams alone (a sphere's, a torus') is the whole domain, which the seams' sides close below.
            if (closed.Count == 0 && open.Count == 0 && seams.Count == 0)
            {
                return null;
            }

            var contours = new List<ICurve>();
            if (open.Count > 0 || untrimmed.IsClosedU || untrimmed.IsClosedV || untrimmed.HasPoles())
            {
                // Without seams, between those that follow each other.
                if (seams.Count == 0)
                    closeTolerance = gapOffPoles(open);
                List<List<ICurve>> groups = open.Count > 0 ? trimmer.SplitIntoLoops(open.ToArray(), true) : new List<List<ICurve>>();
                // The closed loops go in as they are: the trimmer adds the domain's sides only when the leftmost is a hole.
                ICurve[] trimmed = trimmer.GetTrimmedCurves(groups ?? new List<List<ICurve>>(), tolerance, angularTolerance, autoSizes, closeTolerance, closed, edges ?? new List<ICurve>(), out _, ref index);
                contours.AddRange(trimmed);
                contours.AddRange(closed.Where(c => !contours.Contains(c)));
            }
            else
            {
                contours.AddRange(closed);
            }
            if (contours.Count == 0)
            {
                return null;
            }

            var outers = contours.Where(IsCounterClockwise).ToList();
            var holes = contours.Where(c => !IsCounterClockwise(c)).ToList();
            if (outers.Count == 0)
            {
                // Only holes: the whole domain is the outer boundary.
                outers.Add(untrimmed.NaturalTrimming(tolerance, angularTolerance).ContourList[0]);
            }
            var pieces = new List<Surface>();
            foreach (ICurve outer in outers)
            {
                Polygon2D outline = Outline(outer);
                var loopsOfPiece = new List<ICurve> { outer };
                foreach (ICurve hole in holes)
                {
                    if (Contains(outline, hole.StartPoint))
                    {
                        loopsOfPiece.Add(hole);
                    }
                }
                var piece = (Surface)untrimmed.Clone();
                piece.InvalidateTessellation();
                piece.Trimming = new Region(loopsOfPiece.ToArray(), Plane.XY);
                pieces.Add(piece);
            }
            return pieces.ToArray();
        }
    }
}
