using System;
using System.Collections.Generic;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Triangulation
{
    /// <summary>
    /// Extracts the isosurface of a scalar field sampled on a regular grid of cells: where the
    /// field crosses <see cref="IsoLevel"/>. The triangles face the side of the lower values (out
    /// of a dense body). Inside each cell the surface is traced face by face: on each face of a
    /// cell the corners above the level are cut off, every run of them by its own segment, so
    /// that two cells that share a face cut it the same way and the surface has no cracks.
    /// </summary>
    public class MarchingCubes : WorkUnit
    {
        /// <summary>The grid's first corner.</summary>
        protected Point3D gridOrigin;

        protected int nCellsInX, nCellsInY, nCellsInZ;

        protected float cellSizeX, cellSizeY, cellSizeZ;

        /// <summary>The field's values at the cells' corners, (nCellsInX + 1) x (nCellsInY + 1) x (nCellsInZ + 1); sampled from the field when there is one.</summary>
        protected float[,,] grid;

        /// <summary>The scalar field, null when the grid's values are given.</summary>
        protected ScalarField3D _func;

        /// <param name="origin">The grid's first corner.</param>
        /// <param name="nCellsX">The number of cells along X (and Y, Z for the next two).</param>
        /// <param name="cellSizeX">The size of a cell along X (and Y, Z for the next two).</param>
        /// <param name="func">The scalar field sampled at the cells' corners.</param>
        public MarchingCubes(Point3D origin, int nCellsX, int nCellsY, int nCellsZ, double cellSizeX, double cellSizeY, double cellSizeZ, ScalarField3D func)
        {
            gridOrigin = origin;
            nCellsInX = nCellsX;
            nCellsInY = nCellsY;
            nCellsInZ = nCellsZ;
            this.cellSizeX = (float)cellSizeX;
            this.cellSizeY = (float)cellSizeY;
            this.cellSizeZ = (float)cellSizeZ;
            _func = func;
            grid = new float[nCellsX + 1, nCellsY + 1, nCellsZ + 1];
        }

        /// <summary>The value of the field on the surface.</summary>
        public double IsoLevel { get; set; }

        /// <summary>The nature of the resulting mesh.</summary>
        public Mesh.natureType Nature { get; set; } = Mesh.natureType.Smooth;

        /// <summary>The isosurface, null before <see cref="DoWork(IProgress{WorkUnit.ProgressChangedEventArgs}, CancellationToken)"/> or when the field never crosses the level.</summary>
        public Mesh Result { get; protected set; }

        // The cell's corners are numbered x + 2y + 4z; each face lists its corners counterclockwise seen from outside the cell.
        private static readonly int[][] faces =
        {
            new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 },
            new[] { 0, 1, 5, 4 }, new[] { 2, 6, 7, 3 },
            new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }
        };

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            if (_func != null)
            {
                for (int i = 0; i <= nCellsInX; i++)
                    for (int j = 0; j <= nCellsInY; j++)
                        for (int k = 0; k <= nCellsInZ; k++)
                            grid[i, j, k] = _func((float)gridOrigin.X + i * cellSizeX, (float)gridOrigin.Y + j * cellSizeY, (float)gridOrigin.Z + k * cellSizeZ);
            }

            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            var vertexOnEdge = new Dictionary<long, int>();
            var corner = new float[8];
            var next = new Dictionary<int, int>();

            for (int i = 0; i < nCellsInX; i++)
            {
                if (!UpdateProgressAndCheckCancelled(i, nCellsInX, "Marching cubes", progress, cancellationToken))
                    return;

                for (int j = 0; j < nCellsInY; j++)
                    for (int k = 0; k < nCellsInZ; k++)
                    {
                        int above = 0;
                        for (int c = 0; c < 8; c++)
                        {
                            corner[c] = grid[i + (c & 1), j + (c >> 1 & 1), k + (c >> 2)];
                            if (corner[c] > IsoLevel)
                                above++;
                        }
                        if (above == 0 || above == 8)
                            continue;

                        // each face: from the edge that enters a run of corners above the level to the edge that leaves it
                        next.Clear();
                        foreach (int[] face in faces)
                        {
                            for (int t = 0; t < 4; t++)
                            {
                                int a = face[t], b = face[(t + 1) % 4];
                                if (corner[a] > IsoLevel || !(corner[b] > IsoLevel))
                                    continue;
                                int u = (t + 1) % 4;
                                while (corner[face[(u + 1) % 4]] > IsoLevel)
                                    u = (u + 1) % 4;
                                int from = EdgeVertex(i, j, k, a, b, corner, vertices, vertexOnEdge);
                                int to = EdgeVertex(i, j, k, face[u], face[(u + 1) % 4], corner, vertices, vertexOnEdge);
                                next[from] = to;
                            }
                        }

                        // the segments close into loops around the corners above the level; each loop is a fan of triangles
                        while (next.Count > 0)
                        {
                            var loop = new List<int>();
                            int first = 0;
                            foreach (int key in next.Keys) { first = key; break; }
                            for (int v = first; next.TryGetValue(v, out int w); v = w)
                            {
                                loop.Add(v);
                                next.Remove(v);
                            }
                            for (int t = 1; t + 1 < loop.Count; t++)
                                triangles.Add(new IndexTriangle(loop[0], loop[t], loop[t + 1]));
                        }
                    }
            }

            UpdateProgressTo100("Marching cubes", progress);

            if (triangles.Count == 0)
            {
                Result = null;
                return;
            }

            Result = new Mesh(vertices, triangles);
            if (Nature == Mesh.natureType.Plain || Nature == Mesh.natureType.Smooth)
                Result.SetNature(Nature, Result.EdgeStyle);
        }

        /// <summary>The index of the point where the field crosses the level on the edge between two corners of cell (i, j, k), made once for the cells that share the edge.</summary>
        private int EdgeVertex(int i, int j, int k, int a, int b, float[] corner, List<Point3D> vertices, Dictionary<long, int> vertexOnEdge)
        {
            int low = Math.Min(a, b), axis = (a ^ b) == 1 ? 0 : (a ^ b) == 2 ? 1 : 2;
            long x = i + (low & 1), y = j + (low >> 1 & 1), z = k + (low >> 2);
            long key = ((x * (nCellsInY + 1) + y) * (nCellsInZ + 1) + z) * 3 + axis;
            if (vertexOnEdge.TryGetValue(key, out int index))
                return index;

            int high = Math.Max(a, b);
            double t = (IsoLevel - corner[low]) / (corner[high] - corner[low]);
            double px = gridOrigin.X + x * cellSizeX, py = gridOrigin.Y + y * cellSizeY, pz = gridOrigin.Z + z * cellSizeZ;
            if (axis == 0) px += t * cellSizeX;
            else if (axis == 1) py += t * cellSizeY;
            else pz += t * cellSizeZ;

            vertices.Add(new Point3D(px, py, pz));
            vertexOnEdge.Add(key, vertices.Count - 1);
            return vertices.Count - 1;
        }
    }
}
