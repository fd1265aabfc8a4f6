using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>
    /// The stock as the milling simulation cuts it: the material left, kept as square columns over
    /// the stock's outline (each with the height of its top, from the stock's bottom), which the
    /// cutter lowers where it passes; as a mesh, each column is a box.
    /// </summary>
    public partial class SimulationStock : Entity
    {
        private readonly double x0, y0, cell, bottom;
        private readonly int nx, ny;

        /// <summary>The top of each column, row by row; NaN where the column is outside the outline.</summary>
        private readonly double[] top;

        /// <summary>About <paramref name="resolution"/> columns over the box of the stock's outline, those inside it up to the stock's top.</summary>
        internal SimulationStock(Stock stock, int resolution) : base(entityNatureType.Polygon)
        {
            Point3D[] outline = stock.ContourList[0].ConvertToLinearPath(1e-3).Vertices;
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            foreach (Point3D p in outline)
            {
                minX = Math.Min(minX, p.X); maxX = Math.Max(maxX, p.X);
                minY = Math.Min(minY, p.Y); maxY = Math.Max(maxY, p.Y);
            }

            cell = Math.Sqrt((maxX - minX) * (maxY - minY) / Math.Max(1, resolution));
            nx = Math.Max(1, (int)Math.Ceiling((maxX - minX) / cell));
            ny = Math.Max(1, (int)Math.Ceiling((maxY - minY) / cell));
            x0 = minX;
            y0 = minY;
            bottom = stock.RangeZ.Min;
            top = new double[nx * ny];
            for (int j = 0; j < ny; j++)
                for (int i = 0; i < nx; i++)
                    top[j * nx + i] = stock.IsPointInside(new Point3D(CenterX(i), CenterY(j), 0)) ? stock.RangeZ.Max : double.NaN;
            UpdateVertices();
        }

        protected SimulationStock(SimulationStock another) : base(another)
        {
            x0 = another.x0; y0 = another.y0; cell = another.cell; bottom = another.bottom;
            nx = another.nx; ny = another.ny;
            top = (double[])another.top.Clone();
            UpdateVertices();
        }

        private double CenterX(int i) => x0 + (i + 0.5) * cell;

        private double CenterY(int j) => y0 + (j + 0.5) * cell;

        /// <summary>The height of the material at a point of the plane: the top of its column, NaN outside the stock or where it is cut through.</summary>
        public double GetHeight(double x, double y)
        {
            int i = (int)Math.Floor((x - x0) / cell), j = (int)Math.Floor((y - y0) / cell);
            if (i < 0 || j < 0 || i >= nx || j >= ny)
                return double.NaN;
            double z = top[j * nx + i];
            return z > bottom ? z : double.NaN;
        }

        /// <summary>
        /// Takes away what the cutter sweeps when its tip goes straight from one point to another
        /// (the stock's axes; the cutter's axis is Z): at each place along the way, a half column
        /// apart, each column within the cutter's radius is lowered to the cutter's underside.
        /// </summary>
        public void Cut(EndMill tool, Point3D from, Point3D to)
        {
            double radius = tool.Diameter / 2;
            double length = from.DistanceTo(to);
            int steps = Math.Max(1, (int)Math.Ceiling(length / (cell / 2)));
            for (int s = 0; s <= steps; s++)
            {
                double t = (double)s / steps;
                double x = from.X + t * (to.X - from.X), y = from.Y + t * (to.Y - from.Y), z = from.Z + t * (to.Z - from.Z);
                int i0 = Math.Max(0, (int)Math.Floor((x - radius - x0) / cell)), i1 = Math.Min(nx - 1, (int)Math.Floor((x + radius - x0) / cell));
                int j0 = Math.Max(0, (int)Math.Floor((y - radius - y0) / cell)), j1 = Math.Min(ny - 1, (int)Math.Floor((y + radius - y0) / cell));
                for (int j = j0; j <= j1; j++)
                    for (int i = i0; i <= i1; i++)
                    {
                        double dx = CenterX(i) - x, dy = CenterY(j) - y;
                        double d = Math.Sqrt(dx * dx + dy * dy);
                        if (d > radius)
                            continue;
                        double underside = z + UndersideHeight(tool, d);
                        int k = j * nx + i;
                        if (top[k] > underside)
                            top[k] = Math.Max(underside, bottom);
                    }
            }
            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>
        /// How high the cutter's underside is above its tip at a distance from its axis: the flat
        /// (or, with <see cref="EndMill.Alpha"/>, conical) bottom out to the corner, then the corner's
        /// quarter circle up to the side.
        /// </summary>
        private static double UndersideHeight(EndMill tool, double distance)
        {
            double radius = tool.Diameter / 2, corner = Math.Min(tool.CornerRadius, radius);
            double flat = radius - corner, slope = Math.Tan(tool.Alpha);
            if (distance <= flat)
                return distance * slope;
            double u = Math.Min(distance - flat, corner);
            return flat * slope + corner - Math.Sqrt(corner * corner - u * u);
        }

        /// <summary>The corners of the material's box.</summary>
        private void UpdateVertices()
        {
            double high = bottom;
            foreach (double z in top)
                if (z > high)
                    high = z;
            _vertices = new[] { new Point3D(x0, y0, bottom), new Point3D(x0 + nx * cell, y0 + ny * cell, high) };
        }

        public override void Regen(RegenParams data)
        {
            UpdateVertices();
            base.Regen(data);
        }

        /// <summary>The material left, as a mesh of the given nature: a box for each column with material; deviation, angle and welding change nothing.</summary>
        public Mesh ConvertToMesh(double deviation, double angle, Mesh.natureType nature, bool weld)
        {
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            void Quad(Point3D a, Point3D b, Point3D c, Point3D d)
            {
                int n = vertices.Count;
                vertices.AddRange(new[] { a, b, c, d });
                triangles.Add(new IndexTriangle(n, n + 1, n + 2));
                triangles.Add(new IndexTriangle(n, n + 2, n + 3));
            }
            double Top(int i, int j) => i < 0 || j < 0 || i >= nx || j >= ny || !(top[j * nx + i] > bottom) ? bottom : top[j * nx + i];

            for (int j = 0; j < ny; j++)
                for (int i = 0; i < nx; i++)
                {
                    double z = Top(i, j);
                    if (z <= bottom)
                        continue;
                    double xa = x0 + i * cell, xb = xa + cell, ya = y0 + j * cell, yb = ya + cell;
                    Quad(new Point3D(xa, ya, z), new Point3D(xb, ya, z), new Point3D(xb, yb, z), new Point3D(xa, yb, z));
                    Quad(new Point3D(xa, ya, bottom), new Point3D(xa, yb, bottom), new Point3D(xb, yb, bottom), new Point3D(xb, ya, bottom));
                    // a wall down to each lower neighbour (or the bottom)
                    double w = Top(i - 1, j), e = Top(i + 1, j), s = Top(i, j - 1), n = Top(i, j + 1);
                    if (w < z) Quad(new Point3D(xa, ya, w), new Point3D(xa, ya, z), new Point3D(xa, yb, z), new Point3D(xa, yb, w));
                    if (e < z) Quad(new Point3D(xb, ya, e), new Point3D(xb, yb, e), new Point3D(xb, yb, z), new Point3D(xb, ya, z));
                    if (s < z) Quad(new Point3D(xa, ya, s), new Point3D(xb, ya, s), new Point3D(xb, ya, z), new Point3D(xa, ya, z));
                    if (n < z) Quad(new Point3D(xa, yb, n), new Point3D(xa, yb, z), new Point3D(xb, yb, z), new Point3D(xb, yb, n));
                }
            var mesh = new Mesh(vertices, triangles);
            mesh.SetNature(nature, mesh.EdgeStyle);
            return mesh;
        }

        public override object Clone() => new SimulationStock(this);
    }
}
