using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The loads and restraints of a solid's mesh set on the solid's vertices, edges and faces: the
    /// nodes that lie on one of them take the load: at a vertex or on an edge within a millionth of
    /// the solid's size, on a face within a thousandth of it from the face's tessellation (the
    /// nodes of a curved face lie between its chords).
    /// </summary>
    public partial class FemMesh
    {
        /// <summary>The nodes at the solid's vertex.</summary>
        public IList<int> GetNodesByVertex(int vertexIndex, Brep brep)
        {
            Point3D vertex = brep.Vertices[vertexIndex];
            double tolerance = Tolerance(brep);
            return NodesWhere(p => p.DistanceTo(vertex) <= tolerance);
        }

        /// <summary>The nodes on the solid's edge.</summary>
        public IList<int> GetNodesByEdge(int edgeIndex, Brep brep)
        {
            ICurve curve = brep.Edges[edgeIndex].Curve;
            double tolerance = Tolerance(brep);
            return NodesWhere(p =>
            {
                curve.ClosestPointTo(p, out double t);
                return curve.PointAt(t).DistanceTo(p) <= tolerance;
            });
        }

        /// <summary>The nodes on the solid's face.</summary>
        public IList<int> GetNodesByFace(int faceIndex, Brep brep)
        {
            Brep.Face face = brep.Faces[faceIndex];
            double tolerance = Tolerance(brep);
            FastMesh tessellation = face.Tessellation;
            if (tessellation?.PointArray == null)
                return new List<int>();
            float[] xyz = tessellation.PointArray;
            int[] triangles = tessellation.GetTriangles();
            Point3D Corner(int i) => new Point3D(xyz[3 * triangles[i]], xyz[3 * triangles[i] + 1], xyz[3 * triangles[i] + 2]);
            var corners = Enumerable.Range(0, triangles.Length).Select(Corner).ToArray();
            return NodesWhere(p =>
            {
                for (int i = 0; i + 2 < corners.Length; i += 3)
                    if (DistanceToTriangle(p, corners[i], corners[i + 1], corners[i + 2]) <= tolerance * 1e3)
                        return true;
                return false;
            });
        }

        /// <summary>The force shared equally by the nodes at the solid's vertex.</summary>
        public void SetForceOnVertex(Vector3D force, int vertexIndex, Brep brep)
        {
            ShareForce(force, GetNodesByVertex(vertexIndex, brep));
        }

        /// <summary>The force shared equally by the nodes on the solid's edge.</summary>
        public void SetForceOnEdge(Vector3D force, int edgeIndex, Brep brep)
        {
            ShareForce(force, GetNodesByEdge(edgeIndex, brep));
        }

        /// <summary>The force shared equally by the nodes on the solid's face.</summary>
        public void SetForceOnFace(Vector3D force, int faceIndex, Brep brep)
        {
            ShareForce(force, GetNodesByFace(faceIndex, brep));
        }

        /// <summary>
        /// A pressure (force per unit of area, a vector) on the solid's face: each element face whose
        /// nodes all lie on it takes the pressure times its area.
        /// </summary>
        public void SetPressureOnFace(Vector3D pressure, int faceIndex, Brep brep)
        {
            var onFace = new HashSet<int>(GetNodesByFace(faceIndex, brep));
            foreach (Element element in _elements)
            {
                if (element.Faces == null)
                    continue;
                for (int f = 0; f < element.Faces.Length; f++)
                    if (element.Faces[f].Indices.All(i => onFace.Contains(element.Connection[i])))
                        element.SetPressure(f, pressure, _vertices);
            }
        }

        /// <summary>
        /// The weight of each element under the acceleration (its density times its volume, found
        /// from its faces), shared equally by its nodes. Elements without faces take none. The
        /// acceleration is in m/s² (as the simulation panel gives it; as it stands when the material is unitless).
        /// </summary>
        public void SetGravity(Vector3D acceleration)
        {
            foreach (Element element in _elements)
            {
                if (element.Faces == null || element.Faces.Length == 0 || element.Material == null)
                    continue;
                // the mass times the acceleration's metres in the material's units (1000 in millimetres)
                double mass = element.Material.SolverDensity * Volume(element) * Geometry.Utility.GetLinearUnitsConversionFactor(Geometry.linearUnitsType.Meters, element.Material.LinearUnits);
                if (element.distLoad == null)
                    element.distLoad = new double[element.TotalDof];
                int count = element.Connection.Length;
                for (int node = 0; node < count; node++)
                {
                    int dof = node * element.NumberOfDofPerNode;
                    element.distLoad[dof] += acceleration.X * mass / count;
                    element.distLoad[dof + 1] += acceleration.Y * mass / count;
                    if (element.NumberOfDofPerNode > 2)
                        element.distLoad[dof + 2] += acceleration.Z * mass / count;
                }
            }
        }

        /// <summary>The element's volume by the divergence theorem over its faces (the polygons of their nodes).</summary>
        private double Volume(Element element)
        {
            double volume = 0;
            foreach (Element.Face face in element.Faces)
            {
                Point3D first = _vertices[element.Connection[face.Indices[0]]];
                for (int i = 1; i + 1 < face.Indices.Length; i++)
                {
                    Point3D b = _vertices[element.Connection[face.Indices[i]]];
                    Point3D c = _vertices[element.Connection[face.Indices[i + 1]]];
                    volume += Vector3D.Dot(new Vector3D(first.X, first.Y, first.Z), Vector3D.Cross(new Vector3D(b.X, b.Y, b.Z), new Vector3D(c.X, c.Y, c.Z))) / 6;
                }
            }
            return Math.Abs(volume);
        }

        private void ShareForce(Vector3D force, IList<int> nodes)
        {
            foreach (int index in nodes)
                NodeOf(index).SetForce(force.X / nodes.Count, force.Y / nodes.Count, force.Z / nodes.Count);
        }

        /// <summary>The node at the index, made a node first when the mesh holds a plain point there.</summary>
        private Node NodeOf(int index)
        {
            if (!(_vertices[index] is Node node))
            {
                Point3D p = _vertices[index];
                _vertices[index] = node = new Node(p.X, p.Y, p.Z);
            }
            return node;
        }

        private IList<int> NodesWhere(Func<Point3D, bool> on)
        {
            var result = new List<int>();
            for (int i = 0; i < _vertices.Length; i++)
                if (_vertices[i] != null && on(_vertices[i]))
                    result.Add(i);
            return result;
        }

        /// <summary>The distance of the point from the triangle (its nearest point inside or on a side).</summary>
        private static double DistanceToTriangle(Point3D p, Point3D a, Point3D b, Point3D c)
        {
            var ab = new Vector3D(a, b);
            var ac = new Vector3D(a, c);
            var normal = Vector3D.Cross(ab, ac);
            double area2 = normal.Length;
            if (area2 > 0)
            {
                // Inside the triangle's prism the nearest point is the foot on its plane.
                var ap = new Vector3D(a, p);
                double u = Vector3D.Dot(Vector3D.Cross(ap, ac), normal) / (area2 * area2);
                double v = Vector3D.Dot(Vector3D.Cross(ab, ap), normal) / (area2 * area2);
                if (u >= 0 && v >= 0 && u + v <= 1)
                    return Math.Abs(Vector3D.Dot(ap, normal)) / area2;
            }
            return Math.Min(DistanceToSegment(p, a, b), Math.Min(DistanceToSegment(p, b, c), DistanceToSegment(p, c, a)));
        }

        private static double DistanceToSegment(Point3D p, Point3D a, Point3D b)
        {
            var ab = new Vector3D(a, b);
            double length2 = Vector3D.Dot(ab, ab);
            double t = length2 > 0 ? Math.Max(0, Math.Min(1, Vector3D.Dot(new Vector3D(a, p), ab) / length2)) : 0;
            return p.DistanceTo(new Point3D(a.X + ab.X * t, a.Y + ab.Y * t, a.Z + ab.Z * t));
        }

        /// <summary>A millionth of the diagonal of the box of the solid's vertices.</summary>
        private static double Tolerance(Brep brep)
        {
            Point3D[] vertices = brep.Vertices;
            double dx = vertices.Max(v => v.X) - vertices.Min(v => v.X);
            double dy = vertices.Max(v => v.Y) - vertices.Min(v => v.Y);
            double dz = vertices.Max(v => v.Z) - vertices.Min(v => v.Z);
            return Math.Max(Math.Sqrt(dx * dx + dy * dy + dz * dz), 1) * 1e-6;
        }
    }
}
