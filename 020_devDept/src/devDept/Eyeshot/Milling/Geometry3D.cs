using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>The solid geometry a 3D machining follows: meshes, cut by horizontal planes into waterlines.</summary>
    public partial class Geometry3D
    {
        private readonly Mesh[] meshes;

        public Geometry3D(params Mesh[] meshes)
        {
            this.meshes = meshes;
        }

        /// <summary>The meshes in the work coordinate system.</summary>
        private IEnumerable<Mesh> Transformed(Transformation transformation) => meshes.Select(m =>
        {
            var copy = (Mesh)m.Clone();
            copy.TransformBy(transformation);
            return copy;
        });

        /// <summary>The vertices in the work coordinate system.</summary>
        public Point3D[] GetVertices(Transformation transformation) => meshes.SelectMany(m => m.Vertices.Select(v => transformation * v)).ToArray();

        public Point3D GetBoxMin(Transformation transformation)
        {
            Point3D[] v = GetVertices(transformation);
            return new Point3D(v.Min(p => p.X), v.Min(p => p.Y), v.Min(p => p.Z));
        }

        public Point3D GetBoxMax(Transformation transformation)
        {
            Point3D[] v = GetVertices(transformation);
            return new Point3D(v.Max(p => p.X), v.Max(p => p.Y), v.Max(p => p.Z));
        }

        /// <summary>The sections at a height of the work coordinate system, as polylines in XY; a closed section's polyline ends on its first point.</summary>
        public Point2D[][] GetSection(double z, Transformation transformation, double tolerance)
        {
            var plane = new Plane(new Point3D(0, 0, z), Vector3D.AxisX, Vector3D.AxisY);
            var polylines = new List<Point2D[]>();
            foreach (Mesh mesh in Transformed(transformation))
                foreach (ICurve curve in mesh.Section(plane, tolerance))
                {
                    Point2D[] points = curve.ConvertToLinearPath(tolerance).Vertices.Select(p => new Point2D(p.X, p.Y)).ToArray();
                    if (curve.IsClosed && points.Length > 1)
                        points[points.Length - 1] = points[0];
                    polylines.Add(points);
                }
            return polylines.ToArray();
        }

        /// <summary>The meshes as entities of the model.</summary>
        internal Entity[] GetEntities() => meshes.Cast<Entity>().ToArray();
    }
}
