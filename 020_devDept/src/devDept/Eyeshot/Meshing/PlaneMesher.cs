/*
 * Triangulates a planar region, with optional polylines and loose points, into three-noded
 * triangles at Z = 0. DoWork passes every input to a PlanarMeshBuilder. Each contour is first cut
 * by Split into sides at most size long and becomes a boundary loop. Each polyline, split the same
 * way, becomes a chain of vertices joined by elements, and each point becomes a vertex. When size
 * is positive, Seed adds interior grid vertices. The builder is then triangulated with the current
 * options, and its vertices and cells become the FemMesh in Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Meshing
{
    /// <summary>
    /// Meshes a planar region (in its own XY) into triangles of about the given size: the
    /// contours are split into pieces no longer than the size and the inside is seeded with a
    /// grid of that spacing (no seeding when the size is 0); extra points and lines are kept as
    /// vertices and edges.
    /// </summary>
    internal sealed class PlaneMesher : Mesher
    {
        private readonly PolyRegion2D region;
        private readonly double size;
        private readonly IList<Point2D> points;
        private readonly IList<IList<Point2D>> lines;
        /// <summary>
        /// SetOptions replaces these defaults, so it only affects a DoWork that runs after it.
        /// </summary>
        private MesherOptions options = new MesherOptions();

        public PlaneMesher(PolyRegion2D region, double size, IList<Point2D> points, IList<IList<Point2D>> lines)
        {
            this.region = region;
            this.size = size;
            this.points = points;
            this.lines = lines;
        }

        public void SetOptions(MesherOptions options)
        {
            this.options = options;
        }

        public override void DoWork()
        {
            var builder = new PlanarMeshBuilder();
            for (int c = 0; c < region.ContourList.Count; c++)
            {
                IList<Point2D> contour = region.ContourList[c].Points;
                // Loops are numbered from 1 in contour order. The flag is false only for the first
                // contour, which Seed also uses for the grid's bounding box.
                builder.AddBoundary(Utility.CreateContourLoop(Split(contour, true), c + 1, null), c > 0);
            }
            if (lines != null)
            {
                foreach (IList<Point2D> line in lines)
                {
                    IList<Point2D> pieces = Split(line, false);
                    // Reset for each polyline, so that the last vertex of one polyline is never
                    // joined to the first of the next.
                    BoundaryVertex previous = null;
                    foreach (Point2D point in pieces)
                    {
                        var vertex = new BoundaryVertex(point.X, point.Y);
                        builder.AddVertex(vertex);
                        if (previous != null)
                        {
                            builder.AddElement(new EndpointPair(previous, vertex), false);
                        }
                        previous = vertex;
                    }
                }
            }
            if (points != null)
            {
                foreach (Point2D point in points)
                {
                    builder.AddVertex(new BoundaryVertex(point.X, point.Y));
                }
            }
            if (size > 0)
            {
                Seed(builder);
            }
            IDocumentContent mesh = Utility.TriangulatePlanar(builder, options, null);
            var nodes = mesh.GetEntities().Select(v => new Point3D(v.GetX(), v.GetY(), 0)).ToList();
            var elements = new List<Element>();
            foreach (MeshCell cell in mesh.GetLabels())
            {
                // The three indices refer to positions in nodes, which keeps the order that
                // GetEntities returned.
                elements.Add(new Tria3(cell.GetIndexOf(0), cell.GetIndexOf(1), cell.GetIndexOf(2), null));
            }
            Result = new FemMesh(nodes, elements);
        }

        /// <summary>The polyline with each side split into pieces no longer than the size.</summary>
        private IList<Point2D> Split(IList<Point2D> polyline, bool closed)
        {
            int count = polyline.Count;
            // An exactly repeated closing point is dropped, so the loop gets no zero-length side
            // back to its start.
            if (closed && count > 1 && polyline[0].X == polyline[count - 1].X && polyline[0].Y == polyline[count - 1].Y)
            {
                count--;
            }
            var result = new List<Point2D>();
            // A closed polyline also has a side from its last point back to the first; an open one
            // does not.
            int sides = closed ? count : count - 1;
            for (int i = 0; i < count; i++)
            {
                Point2D a = polyline[i];
                result.Add(a);
                if (i >= sides || size <= 0)
                {
                    continue;
                }
                Point2D b = polyline[(i + 1) % count];
                // Example: a side 2.5 long with size 1 gives ceil(2.5) = 3 pieces, inserting
                // points at t = 1/3 and 2/3. A zero-length side gives 0 pieces and no inserted
                // points.
                int pieces = (int)Math.Ceiling(a.DistanceTo(b) / size);
                for (int k = 1; k < pieces; k++)
                {
                    double t = (double)k / pieces;
                    result.Add(new Point2D(a.X + t * (b.X - a.X), a.Y + t * (b.Y - a.Y)));
                }
            }
            return result;
        }

        /// <summary>Adds the grid points that lie inside the region, at least half a size from its contours.</summary>
        private void Seed(PlanarMeshBuilder builder)
        {
            // Only the first contour's bounding box limits the grid. IsBoxInside then tests each
            // grid point against the whole region.
            IList<Point2D> outer = region.ContourList[0].Points;
            double minX = outer.Min(p => p.X), maxX = outer.Max(p => p.X);
            double minY = outer.Min(p => p.Y), maxY = outer.Max(p => p.Y);
            double step = size;
            // Grid lines start one step inside the box and stop short of its far edges: with minX
            // 0, maxX 3 and step 1, x takes 1 and 2.
            for (double y = minY + step; y < maxY; y += step)
            {
                for (double x = minX + step; x < maxX; x += step)
                {
                    var center = new Point2D(x, y);
                    if (region.IsBoxInside(center, center, size / 2) == polygonStatusType.In)
                    {
                        builder.AddVertex(new BoundaryVertex(x, y));
                    }
                }
            }
        }
    }
}
