using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A joint of a frame: a ball of the given radius centred on a point.</summary>
    public partial class Joint : Entity, IFace, ITriangles
    {
        public Joint(Point3D position, double radius) : base(entityNatureType.Solid)
        {
            Position = position;
            Radius = radius;
        }

        protected Joint(Joint another) : base(another)
        {
            Position = (Point3D)another.Position.Clone();
            Radius = another.Radius;
        }

        /// <summary>The centre of the ball.</summary>
        public Point3D Position { get; set; }

        public double Radius { get; set; }

        /// <summary>The ball as a sphere surface, its axis along Z.</summary>
        public Surface ConvertToSurface()
        {
            Plane plane = new Plane(Position, Vector3D.AxisZ);
            return new SphericalSurface(plane, Radius, new Interval(0, 2 * Math.PI), new Interval(-Math.PI / 2, Math.PI / 2));
        }

        /// <summary>The triangles of the ball's tessellation (made by <see cref="Regen(RegenParams)"/>), on <see cref="Entity.Vertices"/>.</summary>
        public IndexTriangle[] Triangles { get; private set; }

        /// <summary>Tessellates the ball within the chordal error.</summary>
        public override void Regen(RegenParams data)
        {
            Mesh mesh = ConvertToMesh(data.ChordalErr, 0, Mesh.natureType.Smooth, false);
            _vertices = mesh.Vertices;
            Triangles = mesh.Triangles;
            base.Regen(data);
        }

        /// <summary>The ball as one mesh (its own copy).</summary>
        public Mesh[] GetTessellation() => new[] { ConvertToMesh(0, 0, Mesh.natureType.Smooth, false) };

        /// <summary>
        /// The ball as a mesh of the given nature, in as many slices round it as keep the chordal
        /// error within the deviation and each slice within the angle (an eighth of a turn for none).
        /// </summary>
        public Mesh ConvertToMesh(double deviation, double angle, Mesh.natureType nature, bool weld)
        {
            int slices = Math.Max(3, Utility.NumberOfSegments(Radius, 2 * Math.PI, deviation, angle > 0 ? angle : Math.PI / 4));
            Mesh mesh = Mesh.CreateSphere(Radius, slices, Math.Max(2, slices / 2), nature);
            mesh.Translate(Position.X, Position.Y, Position.Z);
            if (weld)
                mesh.Weld();
            mesh.CopyAttributes(this);
            return mesh;
        }

        /// <summary>
        /// The corners of a triangle of the tessellation and their normals, written into the vectors
        /// given: on a ball each points from the center out through the corner.
        /// </summary>
        public void GetTriangleVerticesAndNormals(int index, out Point3D p0, out Point3D p1, out Point3D p2, Vector3D n0, Vector3D n1, Vector3D n2)
        {
            IndexTriangle triangle = Triangles[index];
            p0 = _vertices[triangle.V1];
            p1 = _vertices[triangle.V2];
            p2 = _vertices[triangle.V3];
            SetRadialNormal(p0, n0);
            SetRadialNormal(p1, n1);
            SetRadialNormal(p2, n2);
        }

        private void SetRadialNormal(Point3D point, Vector3D normal)
        {
            normal.X = point.X - Position.X;
            normal.Y = point.Y - Position.Y;
            normal.Z = point.Z - Position.Z;
            normal.Normalize();
        }

        public override void TransformBy(Transformation transform)
        {
            Position = transform * Position;
            base.TransformBy(transform);
        }

        public override object Clone() => new Joint(this);
    }
}
