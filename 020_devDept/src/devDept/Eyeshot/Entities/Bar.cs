using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A bar of a frame: a round rod of the given radius from one point to another.</summary>
    public partial class Bar : Entity, IFace, ITriangles
    {
        public Bar(Point3D startPoint, Point3D endPoint, double radius) : base(entityNatureType.Solid)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
            Radius = radius;
        }

        protected Bar(Bar another) : base(another)
        {
            StartPoint = (Point3D)another.StartPoint.Clone();
            EndPoint = (Point3D)another.EndPoint.Clone();
            Radius = another.Radius;
        }

        public Point3D StartPoint { get; set; }

        public Point3D EndPoint { get; set; }

        public double Radius { get; set; }

        /// <summary>The rod's side as a cylinder surface from the start point to the end point.</summary>
        public Surface ConvertToSurface()
        {
            Vector3D axis = new Vector3D(StartPoint, EndPoint);
            double length = axis.Length;
            axis.Normalize();
            Plane plane = new Plane(StartPoint, axis);
            return new CylindricalSurface(plane, Radius, new Interval(0, 2 * Math.PI), new Interval(0, length));
        }

        /// <summary>The triangles of the rod's tessellation (made by <see cref="Regen(RegenParams)"/>), on <see cref="Entity.Vertices"/>.</summary>
        public IndexTriangle[] Triangles { get; private set; }

        /// <summary>Tessellates the rod within the chordal error.</summary>
        public override void Regen(RegenParams data)
        {
            Mesh mesh = ConvertToMesh(data.ChordalErr, 0, Mesh.natureType.Smooth, false);
            Slices = SliceCount(data.ChordalErr, 0);
            _vertices = mesh.Vertices;
            Triangles = mesh.Triangles;
            base.Regen(data);
        }

        /// <summary>The rod as one mesh (its own copy).</summary>
        public Mesh[] GetTessellation() => new[] { ConvertToMesh(0, 0, Mesh.natureType.Smooth, false) };

        /// <summary>
        /// The rod as a mesh of the given nature, in as many slices round it as keep the chordal
        /// error within the deviation and each slice within the angle (an eighth of a turn for none).
        /// </summary>
        public Mesh ConvertToMesh(double deviation, double angle, Mesh.natureType nature, bool weld)
        {
            Mesh mesh = Mesh.CreateCylinder(Radius, StartPoint, EndPoint, SliceCount(deviation, angle), nature);
            if (weld)
                mesh.Weld();
            mesh.CopyAttributes(this);
            return mesh;
        }

        /// <summary>The slices round the rod that keep the chordal error within the deviation and each slice within the angle (an eighth of a turn for none).</summary>
        private int SliceCount(double deviation, double angle)
            => Math.Max(3, Utility.NumberOfSegments(Radius, 2 * Math.PI, deviation, angle > 0 ? angle : Math.PI / 4));

        /// <summary>The slices round the rod of its last tessellation (each a quad of its side).</summary>
        public int Slices { get; private set; }

        public override void TransformBy(Transformation transform)
        {
            StartPoint = transform * StartPoint;
            EndPoint = transform * EndPoint;
            base.TransformBy(transform);
        }

        public override object Clone() => new Bar(this);
    }
}
