using System.Collections.Generic;

namespace devDept.Geometry {
    /// <summary>Calculates the area properties of a collection of polygons.</summary>
    public class AreaProperties : AreaAndVolume {
        /// <summary>Initializes the AreaProperties instance.</summary>
        /// <param name="refPoint">Custom reference point wrt benchmark 0,0,0. Usually the mean point is preferred to limit float rounding errors.</param>
        public AreaProperties(Point3D refPoint = null) : base(refPoint) {
            
        }
        /// <summary>Gets the area of the polygons.</summary>
        public double Area => m;

        /// <summary>Gets the centroid.</summary>
        public override Point3D Centroid {
            // Cx, Cy and Cz hold 6 × area × centroid offset from meanPoint. For the triangle
            // (0,0),(1,0),(0,1): area 0.5, Cx = 1, 1/(6·0.5)·1 gives 1/3.
            get {
                if (m != 0) {
                    var conv = 1d / (6d * m);
                    return new Point3D(Cx * conv, Cy * conv, Cz * conv) + meanPoint;
                }
                // Zero area has no centroid, e.g. no vertices added or windings that cancel out.
                return null;
            }
        }

        protected override double GetMass() {
            return Area;
        }

        /// <summary>Adds a list of vertices to the calculation.</summary>
        /// <param name="vList">A list of 3D points (Point3D class).</param>
        /// <remarks>Polygons must contain only vertices with no arcs or varying u parameters.</remarks>
        public void Add(IList<Point3D> vList) {
            // Segments run from each vertex to the next and the list is not closed, so the first
            // vertex must be repeated at the end. Lists with fewer than two points add nothing.
            // Points are shifted by meanPoint to keep the numbers small.
            for (int e = 0; e < vList.Count - 1; e++)         // Add contribution of each segment
                AddSegmentContribution(vList[e] - meanPoint, vList[e + 1] - meanPoint);
        }

        /// <summary>
        /// Each segment forms a triangle with the shifted origin as third vertex. Only X and Y set
        /// the area, and its sign follows the winding.
        /// </summary>
        void AddSegmentContribution(Point3D a, Point3D b) {
            double x0 = a.X, y0 = a.Y;
            double x1, y1;

            double x2 = b.X, y2 = b.Y;

            x1 = 0;
            y1 = 0;

            // c is twice the signed triangle area: a=(1,0), b=(0,1) gives c = 1 and adds 0.5 to m.
            var c = x0 * (y2 - y1) + x2 * (y1 - y0) + x1 * (y0 - y2);

            this.m += c / 2;

            var xx0 = a.X; var yy0 = a.Y; var zz0 = a.Z;
            var xx1 = b.X; var yy1 = b.Y; var zz1 = b.Z;

            // Uses the same scaling as the triangle path: 6 × area × vertex mean, since the origin
            // vertex adds zero.
            this.Cx += c * (xx0 + xx1);
            this.Cy += c * (yy0 + yy1);
            this.Cz += c * (zz0 + zz1);
            this.x += c * (xx0 + xx1);
            this.y += c * (yy0 + yy1);
            this.z += c * (zz0 + zz1);
            // xx holds 12 × ∫x² and yx holds 24 × ∫xy, which is why GetResults divides by 12 and
            // again by 2 for products.
            this.xx += c * (xx0 * xx0 + xx0 * xx1 + xx1 * xx1);
            this.yy += c * (yy0 * yy0 + yy0 * yy1 + yy1 * yy1);
            this.zz += c * (zz0 * zz0 + zz0 * zz1 + zz1 * zz1);
            this.yx += c * (xx1 * yy0 + 2 * xx0 * yy0 + 2 * xx1 * yy1 + xx0 * yy1);
            this.zx += c * (xx1 * zz0 + 2 * xx0 * zz0 + 2 * xx1 * zz1 + xx0 * zz1);
            this.zy += c * (yy1 * zz0 + 2 * yy0 * zz0 + 2 * yy1 * zz1 + yy0 * zz1);
        }

        protected override void AddTriangleContribution(Point3D p1, Point3D p2, Point3D p3) {
            var area = Utility.TriangleArea(p1, p2, p3);

            m += area;

            var x1 = p1.X;
            var y1 = p1.Y;
            var z1 = p1.Z;
            var x2 = p2.X;
            var y2 = p2.Y;
            var z2 = p2.Z;
            var x3 = p3.X;
            var y3 = p3.Y;
            var z3 = p3.Z;

            var s1 = x1 + x2 + x3;
            Cx += 2 * area * s1;

            var s2 = y1 + y2 + y3;
            Cy += 2 * area * s2;

            var s3 = z1 + z2 + z3;
            Cz += 2 * area * s3;

            x += 2 * area * (x1 + x2 + x3);
            y += 2 * area * (y1 + y2 + y3);
            z += 2 * area * (z1 + z2 + z3);
            // Gives 12 × ∫x² over the triangle, the same scale the segment path uses.
            xx += area * (x1 * x1 + x2 * x2 + x3 * x3 + s1 * s1);
            yy += area * (y1 * y1 + y2 * y2 + y3 * y3 + s2 * s2);
            zz += area * (z1 * z1 + z2 * z2 + z3 * z3 + s3 * s3);
            yx += 2 * area * (y1 * x1 + y2 * x2 + y3 * x3 + s2 * s1);
            zx += 2 * area * (z1 * x1 + z2 * x2 + z3 * x3 + s3 * s1);
            zy += 2 * area * (z1 * y1 + z2 * y2 + z3 * y3 + s3 * s2);
        }

        /// <summary>Gets final results of calculation.</summary>
        /// <param name="area">Area part. Value returned from method GetMass().</param>
        /// <param name="C">Centroid.</param>
        /// <param name="X">Static moment about X world axis.</param>
        /// <param name="Y">Static moment about Y world axis.</param>
        /// <param name="Z">Static moment about Z world axis.</param>
        /// <param name="XX">Moment of inertia about X axis at reference position (Translationals).</param>
        /// <param name="YY">Moment of inertia about Y axis at reference position (Translationals).</param>
        /// <param name="ZZ">Moment of inertia about Z axis at reference position (Translationals).</param>
        /// <param name="XY">Product of inertia at reference position (Translationals).</param>
        /// <param name="ZX">Product of inertia at reference position (Translationals).</param>
        /// <param name="YZ">Product of inertia at reference position (Translationals).</param>
        /// <param name="world">Inertia/xprod matrix about world axes (taken at Centroid) (Translationals + Mixed).</param>
        /// <param name="centroid">Inertia/xprod matrix about centroidal axes (taken at Centroid) (Translationals + Mixed).</param>
        public void GetResults(double area, Point3D C, out double X, out double Y, out double Z, out double XX, out double YY, out double ZZ,
            out double XY, out double ZX, out double YZ, out MomentOfInertia world, out MomentOfInertia centroid) {
            // Save new sums.
            var conv = 1 / 6D;
            // Moments were summed about meanPoint, so adding area × meanPoint moves them to the
            // world origin.
            X = this.x * conv + this.m * meanPoint.X;
            Y = this.y * conv + this.m * meanPoint.Y;
            Z = this.z * conv + this.m * meanPoint.Z;
            conv = 1 / 12D;
            // Shift from meanPoint to the world origin: ∫(x'+p)² = ∫x'² + 2p·m(Cx−p) + m·p². C
            // must therefore be the world-space centroid.
            XX = this.xx * conv + 2 * this.m * (meanPoint.X * C.X) - this.m * (meanPoint.X * meanPoint.X);
            YY = this.yy * conv + 2 * this.m * (meanPoint.Y * C.Y) - this.m * (meanPoint.Y * meanPoint.Y);
            ZZ = this.zz * conv + 2 * this.m * (meanPoint.Z * C.Z) - this.m * (meanPoint.Z * meanPoint.Z);
            XY = this.yx * conv / 2 + this.m * (meanPoint.X * C.Y + meanPoint.Y * C.X) - this.m * (meanPoint.X * meanPoint.Y);
            ZX = this.zx * conv / 2 + this.m * (meanPoint.X * C.Z + meanPoint.Z * C.X) - this.m * (meanPoint.X * meanPoint.Z);
            YZ = this.zy * conv / 2 + this.m * (meanPoint.Z * C.Y + meanPoint.Y * C.Z) - this.m * (meanPoint.Z * meanPoint.Y);

            // conv is 1/12 here, and both calls receive it. The world origin is expressed relative
            // to meanPoint.
            world = GetResultAboutPoint(this.m, C - meanPoint, Point3D.Origin - meanPoint, conv);
            centroid = GetResultAboutPoint(this.m, C - meanPoint, C - meanPoint, conv);
        }
    }
}
