/*
 * Builds an offset surface of a mesh at a signed distance by sampling a signed distance field on a
 * padded 3D grid and running the inherited marching-cubes extraction at that level. DoWork makes
 * sure the source has a bounding box, builds normal data and a bounding volume hierarchy, sizes
 * the grid, and sets the field, iso level and nature before calling the base run. The field is
 * MeshDistanceSampler.SampleDistance: a nearest-hit query on the hierarchy whose length gives the
 * magnitude, and whose nearest vertex, edge or face normal gives the sign. The result is then
 * merged into coplanar regions and its normals flipped.
 */
using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Triangulation {
    public class MeshOffset : MarchingCubes {

        /// <summary>
        /// Held for the lifetime of the object and read on each DoWork call; the constructor
        /// rejects null, so DoWork never checks it.
        /// </summary>
        private readonly Mesh sourceMesh;

        #region Parameter Properties

        /// <summary>
        /// The grid geometry passed to the base here is overwritten in DoWork before base.DoWork
        /// runs, so it does not affect the result.
        /// </summary>
        public MeshOffset(Mesh source, double distance, double cellSize = 0) : base(Point3D.Origin, 1, 1, 1, 1, 1, 1, null) {

            if (source == null)
                throw new ArgumentNullException(nameof(source));

            this.sourceMesh = source;

            // Distance is not validated: zero, negative and positive values are all accepted and
            // become IsoLevel in DoWork.
            this.Distance = distance;
            // A value of zero or less selects the fixed 100-cells-per-axis grid in DoWork.
            this.CellSize = cellSize;
        }

        public double Distance { get; set; }

        public double CellSize { get; set; }

        #endregion

        #region Execution Related

        public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct) {
            // BoxMin and BoxMax feed the diagonal and the grid corners below, so they are computed
            // first when either is missing.
            if (sourceMesh.BoxMin == null || sourceMesh.BoxMax == null)
                sourceMesh.UpdateBoundingBox(new RegenParams(0, (Document)null));

            var meshData = MeshNormalData.FromMesh(sourceMesh);

            var diag = Point3D.Distance(sourceMesh.BoxMin, sourceMesh.BoxMax);
            // A mesh whose vertices all coincide gives a diagonal of 0 and stops here, before any
            // grid is allocated.
            if (diag <= 0) throw new ArgumentException("Mesh has zero extent; offset requires valid bounds.");

            var hierarchy = new BoundingVolumeHierarchy(meshData);

            // 1.5 * |d| of margin keeps the isosurface confined to the domain. Lower bound: padding against reconstruction error near the boundary.
            var padding = Math.Max(Math.Abs(this.Distance) * 1.5, diag * 0.01) + this.CellSize;

            // For example, Distance 2, a diagonal of 50 and CellSize 0 give padding max(3, 0.5) +
            // 0 = 3, so the grid starts 3 units below the box minimum on each axis.
            gridOrigin = new Point3D(
                sourceMesh.BoxMin.X - padding,
                sourceMesh.BoxMin.Y - padding,
                sourceMesh.BoxMin.Z - padding);

            Point3D maxCandidate = new Point3D(
                sourceMesh.BoxMax.X + padding,
                sourceMesh.BoxMax.Y + padding,
                sourceMesh.BoxMax.Z + padding);

            // Cell count: CellSize <= 0 uses a fixed 100 cells per axis; otherwise per-axis count = ceil(extent / CellSize), at least 2.
            if (this.CellSize <= 0) {
                nCellsInX = 100;
                nCellsInY = 100;
                nCellsInZ = 100;
                // With a 10-unit box extent and padding 3, the padded extent is 16, so each cell
                // is 0.16 wide.
                cellSizeX = (float)((maxCandidate.X - gridOrigin.X) / nCellsInX);
                cellSizeY = (float)((maxCandidate.Y - gridOrigin.Y) / nCellsInY);
                cellSizeZ = (float)((maxCandidate.Z - gridOrigin.Z) / nCellsInZ);
            } else {
                // With CellSize 0.5, padding 3.5 and a 10-unit box, the extent is 17 and ceil(17 /
                // 0.5) = 34 cells.
                nCellsInX = Math.Max(2, (int)Math.Ceiling((maxCandidate.X - gridOrigin.X) / this.CellSize));
                nCellsInY = Math.Max(2, (int)Math.Ceiling((maxCandidate.Y - gridOrigin.Y) / this.CellSize));
                nCellsInZ = Math.Max(2, (int)Math.Ceiling((maxCandidate.Z - gridOrigin.Z) / this.CellSize));
                cellSizeX = (float)this.CellSize;
                cellSizeY = (float)this.CellSize;
                cellSizeZ = (float)this.CellSize;
            }

            // There is one more sample than cells per axis, so 100 cells give 101 samples.
            grid = new float[nCellsInX + 1, nCellsInY + 1, nCellsInZ + 1];

            _func = BuildScalarField(meshData, hierarchy);
            // SampleDistance is positive on the side the chosen normal points to, so a positive
            // Distance places the surface on that side.
            this.IsoLevel = this.Distance;
            this.Nature = sourceMesh.MeshNature;

            base.DoWork(progress, ct);

            // Both steps run only when the base produced a result; a null Result stays null.
            Result = Result?.GetCoplanarRegionsMesh(1e-3);
            Result?.FlipNormal();
        }

        /// <summary>
        /// Builds the signed distance field of the source mesh: the magnitude is the distance to the
        /// nearest triangle, the sign comes from the normal of the nearest vertex, edge or face.
        /// </summary>
        private static ScalarField3D BuildScalarField(MeshNormalData meshData, BoundingVolumeHierarchy hierarchy) {

            // Each grid sample calls SampleDistance, so every evaluation costs one nearest-hit
            // query on the hierarchy.
            var sampler = new MeshDistanceSampler {
                SpatialIndex = hierarchy,
                VertexIndices = meshData.TriangleV1,
                EdgeIndices = meshData.TriangleV2,
                ThirdVertexIndices = meshData.TriangleV3,
                FaceNormalX = meshData.FaceNormalX,
                FaceNormalY = meshData.FaceNormalY,
                FaceNormalZ = meshData.FaceNormalZ,
                VertexNormalX = meshData.VertexNormalX,
                VertexNormalY = meshData.VertexNormalY,
                VertexNormalZ = meshData.VertexNormalZ,
                EdgeNormalX = meshData.CornerNormalX,
                EdgeNormalY = meshData.CornerNormalY,
                EdgeNormalZ = meshData.CornerNormalZ
            };

            return new ScalarField3D(sampler.SampleDistance);
        }

        /// <summary>
        /// Squared distance from p to triangle abc. Also reports the closest feature
        /// (a vertex, an edge or the face interior) and the closest point.
        /// </summary>
        internal static double SquaredDistanceToTriangle(double px, double py, double pz, double ax, double ay, double az, double bx, double by, double bz, double cx, double cy, double cz, out Bounds closestFeature, out double closestX, out double closestY, out double closestZ) {
            // u = b - a and v = c - a are the triangle edges from a, and pa = p - a; every region
            // test below is built from dot products with u and v.
            double uax = bx - ax;
            double uay = by - ay;
            double uaz = bz - az;
            double vax = cx - ax;
            double vay = cy - ay;
            double vaz = cz - az;
            double pax = px - ax;
            double pay = py - ay;
            double paz = pz - az;

            double b0 = uax * pax + uay * pay + uaz * paz;
            double b1 = vax * pax + vay * pay + vaz * paz;
            // When p projects behind a along both edges, a is nearest. For a = (0,0,0), b =
            // (1,0,0), c = (0,1,0) and p = (-1,-1,0), b0 = b1 = -1, so the result is 2.
            if (b0 <= 0 && b1 <= 0) {
                closestFeature = Bounds.v0;
                closestX = ax;
                closestY = ay;
                closestZ = az;
                return pax * pax + pay * pay + paz * paz;
            }

            // V1
            double dbx = px - bx;
            double dby = py - by;
            double dbz = pz - bz;
            double b2 = uax * dbx + uay * dby + uaz * dbz;
            double b3 = vax * dbx + vay * dby + vaz * dbz;
            // p lies past b along u and no farther along v than along u, so b is nearest.
            if (b2 >= 0 && b3 <= b2) {
                closestFeature = Bounds.v1;
                closestX = bx;
                closestY = by;
                closestZ = bz;
                return dbx * dbx + dby * dby + dbz * dbz;
            }

            double dp0 = b0 * b3 - b2 * b1;
            // For p = (0.5,-1,0) on the same triangle, b0 = 0.5, b2 = -0.5 and dp0 = -1, so w =
            // 0.5 gives the point (0.5,0,0) and a squared distance of 1.
            if (dp0 <= 0 && b0 >= 0 && b2 <= 0) {
                double w = b0 / (b0 - b2);
                closestX = ax + w * uax;
                closestY = ay + w * uay;
                closestZ = az + w * uaz;
                closestFeature = Bounds.edge_v0_v1;
                double dex = closestX - px;
                double dey = closestY - py;
                double dez = closestZ - pz;
                return dex * dex + dey * dey + dez * dez;
            }

            // V2
            double dcx = px - cx;
            double dcy = py - cy;
            double dcz = pz - cz;
            double b4 = uax * dcx + uay * dcy + uaz * dcz;
            double b5 = vax * dcx + vay * dcy + vaz * dcz;
            // This mirrors the b test: p lies past c along v and no farther along u than along v.
            if (b5 >= 0 && b4 <= b5) {
                closestFeature = Bounds.v2;
                closestX = cx;
                closestY = cy;
                closestZ = cz;
                return dcx * dcx + dcy * dcy + dcz * dcz;
            }

            double dp1 = b4 * b1 - b0 * b5;
            if (dp1 <= 0 && b1 >= 0 && b5 <= 0) {
                double w = b1 / (b1 - b5);
                closestX = ax + w * vax;
                closestY = ay + w * vay;
                closestZ = az + w * vaz;
                closestFeature = Bounds.edge_v0_v2;
                double dex = closestX - px;
                double dey = closestY - py;
                double dez = closestZ - pz;
                return dex * dex + dey * dey + dez * dez;
            }

            double dp2 = b2 * b5 - b4 * b3;
            double e0 = b3 - b2;
            double e1 = b4 - b5;
            // e0 and e1 split the b-to-c edge, so w is the fraction of the way from b to c.
            if (dp2 <= 0 && e0 >= 0 && e1 >= 0) {
                double w = e0 / (e0 + e1);
                closestX = bx + w * (cx - bx);
                closestY = by + w * (cy - by);
                closestZ = bz + w * (cz - bz);
                closestFeature = Bounds.edge_v1_v2;
                double dex = closestX - px;
                double dey = closestY - py;
                double dez = closestZ - pz;
                return dex * dex + dey * dey + dez * dez;
            }

            // When no vertex or edge region matched, p projects inside the triangle. For p =
            // (0.25,0.25,1), dp2 = 0.5 and dp1 = dp0 = 0.25, so w0 = w1 = 0.25 gives (0.25,0.25,0)
            // and a squared distance of 1.
            double denom = 1.0 / (dp2 + dp1 + dp0);
            double w0 = dp1 * denom;
            double w1 = dp0 * denom;

            closestX = ax + uax * w0 + vax * w1;
            closestY = ay + uay * w0 + vay * w1;
            closestZ = az + uaz * w0 + vaz * w1;
            closestFeature = Bounds.face;

            double dfx = closestX - px;
            double dfy = closestY - py;
            double dfz = closestZ - pz;
            return dfx * dfx + dfy * dfy + dfz * dfz;
        }

        #endregion

        /// <summary>
        /// Holds per-triangle and per-vertex arrays taken from MeshNormalData, and turns one
        /// nearest-hit query into a signed distance.
        /// </summary>
        private sealed class MeshDistanceSampler {
            public BoundingVolumeHierarchy SpatialIndex;
            /// <summary>
            /// These three index arrays map a triangle to its vertex indices, which are then used
            /// to index the vertex normal arrays.
            /// </summary>
            public int[] VertexIndices;
            public double[] VertexNormalX;
            public double[] VertexNormalY;
            public double[] VertexNormalZ;
            public int[] EdgeIndices;
            public int[] ThirdVertexIndices;
            /// <summary>
            /// The edge normal arrays hold three entries per triangle at triangle * 3 + k, with k =
            /// 0 for v0-v1, 1 for v1-v2 and 2 for v0-v2.
            /// </summary>
            public double[] EdgeNormalX;
            public double[] EdgeNormalY;
            public double[] EdgeNormalZ;
            public double[] FaceNormalX;
            public double[] FaceNormalY;
            public double[] FaceNormalZ;

            internal float SampleDistance(float x, float y, float z) {
                double px = x;
                double py = y;
                double pz = z;

                // The hit's SampleCount is used as the triangle index, Extent as the nearest
                // feature, Mean as the squared distance, and Minimum, Maximum and Deviation as the
                // x, y and z of the nearest point.
                SpatialIndex.FindNearestHit(px, py, pz, out MeasureSample hit);
                int triangle = hit.SampleCount;

                double nx, ny, nz;
                int index;
                // A vertex or edge normal is used instead of the face normal when the nearest
                // point lies on that feature, so points just past a boundary are signed
                // consistently.
                switch (hit.Extent) {
                    case Bounds.v0:
                        index = VertexIndices[triangle];
                        nx = VertexNormalX[index];
                        ny = VertexNormalY[index];
                        nz = VertexNormalZ[index];
                        break;
                    case Bounds.v1:
                        index = EdgeIndices[triangle];
                        nx = VertexNormalX[index];
                        ny = VertexNormalY[index];
                        nz = VertexNormalZ[index];
                        break;
                    case Bounds.v2:
                        index = ThirdVertexIndices[triangle];
                        nx = VertexNormalX[index];
                        ny = VertexNormalY[index];
                        nz = VertexNormalZ[index];
                        break;
                    case Bounds.edge_v0_v1:
                        index = triangle * 3;
                        nx = EdgeNormalX[index];
                        ny = EdgeNormalY[index];
                        nz = EdgeNormalZ[index];
                        break;
                    case Bounds.edge_v1_v2:
                        index = triangle * 3 + 1;
                        nx = EdgeNormalX[index];
                        ny = EdgeNormalY[index];
                        nz = EdgeNormalZ[index];
                        break;
                    case Bounds.edge_v0_v2:
                        index = triangle * 3 + 2;
                        nx = EdgeNormalX[index];
                        ny = EdgeNormalY[index];
                        nz = EdgeNormalZ[index];
                        break;
                    default:
                        nx = FaceNormalX[triangle];
                        ny = FaceNormalY[triangle];
                        nz = FaceNormalZ[triangle];
                        break;
                }

                // The sign comes from the dot product of the vector from the nearest point to p
                // with the normal; a value of exactly 0 counts as outside and keeps the distance
                // positive.
                double side = (px - hit.Minimum) * nx + (py - hit.Maximum) * ny + (pz - hit.Deviation) * nz;
                double dist = Math.Sqrt(hit.Mean);
                if (side < 0)
                    dist = -dist;

                return (float)dist;
            }
        }
    }
}
