using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Meshing
{
    /// <summary>
    /// Meshes a trimmed surface in its parameter space, scaled by (scaleU, scaleV) so that the
    /// triangles are shaped as in model space: the plane mesher on the scaled trimming polygons,
    /// with the target size; the result's vertices are parameter points (Z = 0).
    /// </summary>
    internal sealed class SurfaceMesher : Mesher
    {
        private readonly Surface surface;
        private readonly Polygon2D[] contours;
        private readonly double scaleU;
        private readonly double scaleV;
        private readonly double size;

        public SurfaceMesher(Surface surface, Polygon2D[] contours, double scaleU, double scaleV, double size)
        {
            this.surface = surface;
            this.contours = contours;
            this.scaleU = scaleU;
            this.scaleV = scaleV;
            this.size = size;
        }

        public override void DoWork()
        {
            var mesher = new PlaneMesher(new PolyRegion2D(contours), size, null, null);
            mesher.DoWork();
            Result = mesher.Result;
        }

        /// <summary>
        /// The mesh of the parameter space (in the scaled parameters the contours are given in);
        /// with evaluate, its vertices are moved onto the surface (at the unscaled parameters).
        /// </summary>
        public Mesh BuildMesh(bool evaluate)
        {
            DoWork();
            Point3D[] vertices = Result.Vertices.Select(p => evaluate ? surface.PointAt(p.X / scaleU, p.Y / scaleV) : new Point3D(p.X, p.Y, 0)).ToArray();
            IndexTriangle[] triangles = Result.Elements.Select(e => new IndexTriangle(e.Connection[0], e.Connection[1], e.Connection[2])).ToArray();
            return new Mesh(vertices, triangles);
        }
    }
}
