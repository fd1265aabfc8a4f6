using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Meshing
{
    /// <summary>
    /// The meshing of solids' volumes into tetrahedra (4-noded, or 10-noded when <see cref="Quadratic"/>), run as work: the cubes of a grid of
    /// the element size whose centres lie inside a solid (its tessellation crossed an odd number of
    /// times along X), each split into five tetrahedra (mirrored from one cube to the next, so that
    /// neighbours share their faces' diagonals). The boundary follows the grid, not the faces.
    /// </summary>
    public partial class VolumeMesher : WorkUnit
    {
        private readonly Brep[] breps;
        private readonly double size;
        private readonly MaterialKeyedCollection materials;

        /// <summary>Meshes the solids with elements of the given size, each of the material its solid, or its body in a merged solid, names (the default material otherwise).</summary>
        public VolumeMesher(IEnumerable<Brep> breps, double size, MaterialKeyedCollection materials)
        {
            this.breps = breps.ToArray();
            this.size = size;
            this.materials = materials;
        }

        /// <summary>The mesh made (null before the work is done).</summary>
        public FemMesh Result { get; private set; }

        /// <summary>The element size that gives about <paramref name="count"/> elements in the solid's volume.</summary>
        public static double EstimateSizeByNumber(int count, Brep brep)
        {
            double volume = Math.Abs(brep.GetVolume(out _));
            // a cube of the grid makes five tetrahedra
            return Math.Pow(5 * volume / Math.Max(1, count), 1.0 / 3);
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            var nodes = new List<Point3D>();
            var index = new Dictionary<(long, long, long), int>();
            var elements = new List<Element>();
            int[][] even = { new[] { 0, 1, 3, 4 }, new[] { 1, 2, 3, 6 }, new[] { 1, 4, 5, 6 }, new[] { 3, 4, 6, 7 }, new[] { 1, 3, 4, 6 } };
            int[][] odd = { new[] { 0, 1, 2, 5 }, new[] { 0, 2, 3, 7 }, new[] { 0, 4, 5, 7 }, new[] { 2, 5, 6, 7 }, new[] { 0, 2, 5, 7 } };
            int[,] corners = { { 0, 0, 0 }, { 1, 0, 0 }, { 1, 1, 0 }, { 0, 1, 0 }, { 0, 0, 1 }, { 1, 0, 1 }, { 1, 1, 1 }, { 0, 1, 1 } };

            foreach ((Point3D[][] triangles, Material material) in Bodies())
            {
                Point3D[] v = triangles.SelectMany(t => t).ToArray();
                long i0 = (long)Math.Floor(v.Min(p => p.X) / size), i1 = (long)Math.Ceiling(v.Max(p => p.X) / size);
                long j0 = (long)Math.Floor(v.Min(p => p.Y) / size), j1 = (long)Math.Ceiling(v.Max(p => p.Y) / size);
                long k0 = (long)Math.Floor(v.Min(p => p.Z) / size), k1 = (long)Math.Ceiling(v.Max(p => p.Z) / size);

                for (long k = k0; k < k1; k++)
                {
                    for (long j = j0; j < j1; j++)
                    {
                        // where the row of cube centres crosses the surface (a hair off the centres, so
                        // that it does not run along the tessellation's edges)
                        double y = (j + 0.5 + 1.234e-7) * size, z = (k + 0.5 + 2.345e-7) * size;
                        var crossings = new List<double>();
                        foreach (Point3D[] t in triangles)
                            if (CrossAlongX(t[0], t[1], t[2], y, z, out double x))
                                crossings.Add(x);
                        crossings.Sort();
                        for (long i = i0; i < i1; i++)
                        {
                            double x = (i + 0.5) * size;
                            if (crossings.Count(c => c < x) % 2 == 0)
                                continue;
                            int[] cube = new int[8];
                            for (int c = 0; c < 8; c++)
                            {
                                var key = (i + corners[c, 0], j + corners[c, 1], k + corners[c, 2]);
                                if (!index.TryGetValue(key, out int n))
                                {
                                    n = nodes.Count;
                                    index[key] = n;
                                    nodes.Add(new Node(key.Item1 * size, key.Item2 * size, key.Item3 * size));
                                }
                                cube[c] = n;
                            }
                            foreach (int[] tetra in ((i + j + k) % 2 + 2) % 2 == 0 ? even : odd)
                                elements.Add(Oriented(cube[tetra[0]], cube[tetra[1]], cube[tetra[2]], cube[tetra[3]], nodes, material));
                        }
                    }
                    if (!UpdateProgressAndCheckCancelled((int)(k - k0), (int)(k1 - k0), null, progress, cancellationToken))
                        return;
                }
            }
            Result = new FemMesh(nodes, Quadratic ? ToQuadratic(nodes, elements) : elements);
        }

        /// <summary>
        /// The solids' bodies: the triangles of the faces that close each, and its material. A solid merged with its faces
        /// kept (Brep.MergeAndKeepFaces) is one body per material its faces are tagged with (Face.Subdomain, the hash code of
        /// the material's name), closed by those faces and by the shared faces inside (tagged 0) that meet them at an edge;
        /// any other solid is one body, of the material it names (the default material otherwise).
        /// </summary>
        private IEnumerable<(Point3D[][], Material)> Bodies()
        {
            foreach (Brep brep in breps)
            {
                Brep clone = (Brep)brep.Clone();
                clone.Regen(size / 10);
                Brep.Face[] faces = clone.Faces.Concat(clone.Inners.SelectMany(shell => shell)).ToArray();
                int[] Edges(Brep.Face f) => f.Loops.SelectMany(l => l.Segments).Select(s => s.CurveIndex).ToArray();
                foreach (int tag in faces.Select(f => f.Subdomain).Where(t => t != 0).Distinct().DefaultIfEmpty(0))
                {
                    bool Closes(Brep.Face f) => f.Subdomain == tag || f.Subdomain == 0 && faces.Any(g => g.Subdomain == tag && Edges(g).Intersect(Edges(f)).Any());
                    Point3D[][] triangles = faces.Where(Closes).Select(f => f.ConvertToMesh(Mesh.natureType.Plain)).SelectMany(m => m.Triangles.Select(t => new[] { m.Vertices[t.V1], m.Vertices[t.V2], m.Vertices[t.V3] })).ToArray();
                    Material material = materials?.FirstOrDefault(m => tag != 0 && m.Name.GetHashCode() == tag) ?? (brep.MaterialName != null && materials != null && materials.TryGetValue(brep.MaterialName, out Material named) ? named : Material.StructuralSteel);
                    yield return (triangles, material);
                }
            }
        }

        /// <summary>A tetrahedron whose first three nodes run counterclockwise seen from the fourth.</summary>
        private static Tetra4 Oriented(int a, int b, int c, int d, List<Point3D> nodes, Material material)
        {
            Vector3D ab = Vector3D.Subtract(nodes[b], nodes[a]), ac = Vector3D.Subtract(nodes[c], nodes[a]), ad = Vector3D.Subtract(nodes[d], nodes[a]);
            return Vector3D.Dot(Vector3D.Cross(ab, ac), ad) > 0 ? new Tetra4(a, b, c, d, material) : new Tetra4(a, c, b, d, material);
        }

        /// <summary>Where the line along X at the height y, z crosses the triangle.</summary>
        private static bool CrossAlongX(Point3D a, Point3D b, Point3D c, double y, double z, out double x)
        {
            x = 0;
            // the barycentric coordinates of (y, z) in the triangle projected on the YZ plane
            double det = (b.Y - a.Y) * (c.Z - a.Z) - (c.Y - a.Y) * (b.Z - a.Z);
            if (Math.Abs(det) < 1e-15)
                return false;
            double u = ((y - a.Y) * (c.Z - a.Z) - (c.Y - a.Y) * (z - a.Z)) / det;
            double w = ((b.Y - a.Y) * (z - a.Z) - (y - a.Y) * (b.Z - a.Z)) / det;
            if (u < 0 || w < 0 || u + w >= 1)
                return false;
            x = a.X + u * (b.X - a.X) + w * (c.X - a.X);
            return true;
        }
    }
}
