using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
#if NET48
#else
using SixLabors.ImageSharp.PixelFormats;
#endif
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Represents a boundary representation of a solid or a surface.
    /// The boundary is the collection of its faces.
    /// </summary>
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Represents an edge of a <see cref="Brep" />, bounded by two vertices and shared by its parent faces.
        /// </summary>
        [Serializable]
        public class Edge : ISerializable, ICloneable, IMateable
        {
            /// <summary>
            /// Index of the curve’s start point.
            /// </summary>
            public int StartPointIndex;

            /// <summary>
            /// Index of the curve’s end point.
            /// </summary>
            public int EndPointIndex;

            /// <summary>
            /// Gets or sets the <see cref="ICurve" /> referenced by this edge.
            /// </summary>
            public ICurve Curve;

            /// <summary>
            /// Index of the subshell this edge belongs to.
            /// </summary>
            public int ShellIndex;

            /// <summary>
            /// Indices of the faces this edge belongs to.
            /// </summary>
            public int[] Parents;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private TranslationIdentifier translationId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private object edgeData;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool CacheValid;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal EdgeKind EdgeCache;

            /// <summary>
            /// Initializes a new instance of the <see cref="Edge" />.
            /// </summary>
            /// <param name="curve">The curve.</param>
            /// <param name="startPointIndex">Index of the curve’s start point.</param>
            /// <param name="endPointIndex">Index of the curve’s end point.</param>
            public Edge(ICurve curve, int startPointIndex, int endPointIndex)
            {
                Curve = curve;
                StartPointIndex = startPointIndex;
                EndPointIndex = endPointIndex;
                CacheValid = false;
            }

            /// <summary>
            /// Initializes a copy of an existing edge.
            /// </summary>
            /// <param name="another">The other edge.</param>
            /// <param name="keepTessellation">Whether to copy the curve tessellation too.</param>
            protected Edge(Edge another, bool keepTessellation = false)
            {
                Curve = (ICurve)(keepTessellation ? ((Entity)another.Curve).CloneWithTessellation() : another.Curve.Clone());

                StartPointIndex = another.StartPointIndex;
                EndPointIndex = another.EndPointIndex;
                ShellIndex = another.ShellIndex;
                CacheValid = false;
                if (another.Parents != null)
                {
                    int length = another.Parents.Length;
                    Parents = new int[length];
                    Array.Copy(another.Parents, Parents, length);
                }

                if (another.EdgeData is ICloneable clone)
                    EdgeData = clone.Clone();
                else if (another.EdgeData is ValueType)
                    EdgeData = another.EdgeData;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Edge" /> using a given IGES surrogate.
            /// </summary>
            /// <param name="surrogate">IGES Surrogate to use to initialize the edge.</param>
            protected internal Edge(BrepEdgeSurrogate surrogate)
                : this((ICurve)surrogate.GetCurve(), surrogate.StartPointIndex, surrogate.EndPointIndex)
            {
            }

            /// <summary>
            /// Retrieves the serialized object data using the given <see cref="SerializationInfo"/> and <see cref="StreamingContext"/>.
            /// </summary>
            /// <param name="info">The <see cref="SerializationInfo"/>.</param>
            /// <param name="ctxt">The <see cref="StreamingContext"/>.</param>
            public Edge(SerializationInfo info, StreamingContext ctxt)
            {
                StartPointIndex = info.GetInt32(StringTable.GetString(-1373351317));
                EndPointIndex = info.GetInt32(StringTable.GetString(-1373351341));
                Curve = (ICurve)info.GetValue(StringTable.GetString(-1373351363), typeof(ICurve));
                ShellIndex = info.GetInt32(StringTable.GetString(-1373351375));
                Parents = (int[])info.GetValue(StringTable.GetString(-1373351393), typeof(int[]));
                EdgeData = info.GetValue(StringTable.GetString(-1373351407), typeof(object));
            }
            #region Properties
            /// <summary>
            /// Gets or sets the Translation ID (optional).
            /// </summary>
            public TranslationIdentifier TranslationID
            {
                get => translationId;
                set => translationId = value;
            }

            /// <summary>
            /// Gets or sets the user data. This can be anything.
            /// </summary>
            public object EdgeData
            {
                get => edgeData;
                set => edgeData = value;
            }
            #endregion

            /// <summary>
            /// Returns an exact copy of this <see cref="Edge" />.
            /// </summary>
            /// <returns>An exact copy of this <see cref="Edge" />.</returns>
            public virtual object Clone()
            {
                return new Edge(this);
            }

            /// <summary>
            /// Returns an exact copy of this <see cref="Edge" />.
            /// </summary>
            /// <returns>An exact copy of this <see cref="Edge" />.</returns>
            public virtual object CloneWithTessellation()
            {
                return new Edge(this, true);
            }

            /// <summary>
            /// Tests visually if the edge is tangent in the given parameter.
            /// </summary>
            /// <param name="t">Desired parameter.</param>
            /// <param name="faces">Adjacent faces.</param>
            /// <returns>True if the edge is tangent, otherwise false.</returns>
            public bool IsTangentAt(double t, Face[] faces)
            {
                return AreFacesTangentAt(faces, this, t);
            }

            /// <summary>
            /// Tests visually if the edge is tangent in the middle of its domain.
            /// </summary>
            /// <param name="faces">Adjacent faces.</param>
            /// <returns>True if the edge is tangent in the middle, otherwise false.</returns>
            public bool IsTangent(Face[] faces)
            {
                return AreFacesTangentAt(faces, this, Curve.Domain.Mid);
            }

            /// <summary>
            /// Returns a textual representation of the current Edge object.
            /// </summary>
            /// <returns>A string representing the various properties of the current Edge.</returns>
            public override string ToString()
            {
                string[] classParts = Curve.GetType().ToString().Split('.');
                string curveType = classParts[classParts.Length - 1];
                return string.Format(StringTable.GetString(-1373350913), curveType, StartPointIndex, EndPointIndex, ShellIndex, Parents?.Length ?? 0);
            }

            /// <summary>
            /// Dumps an instance of edge to string with high verbosity
            /// </summary>
            /// <returns>A string representing the Edge.</returns>
            public string Dump(linearUnitsType linearUnits = linearUnitsType.Unitless, MaterialKeyedCollection materials = null)
            {

                var sb = new System.Text.StringBuilder();

                // Curve information
                sb.Append(((Entity)Curve).Dump(linearUnits, massUnitsType.Unitless, null, null, null));

                sb.AppendLine(StringTable.GetString(-1373352976));
                sb.AppendLine(string.Format(StringTable.GetString(-1373351003), StartPointIndex, EndPointIndex));
                sb.AppendLine(StringTable.GetString(-1373351034) + ShellIndex);

                if (Parents.Length > 1)
                {
                    sb.Append(StringTable.GetString(-1373351054) + Parents[0]);
                    sb.AppendLine(StringTable.GetString(-1373338650) + Parents[1]);
                }
                else
                {
                    sb.AppendLine(StringTable.GetString(-1373351054) + Parents[0]);
                }

                if (EdgeData != null) { sb.AppendLine(StringTable.GetString(-1373352976)); sb.AppendLine(StringTable.GetString(-1373351073) + EdgeData); }
                if (TranslationID != null) sb.AppendLine(StringTable.GetString(-1373351092) +TranslationID);

                return sb.ToString();
            }

            /// <summary>
            /// Converts the content of this Brep to an Iges Surrogate.
            /// </summary>
            public virtual BrepEdgeSurrogate ConvertToSurrogate()
            {
                return new BrepEdgeSurrogate(this);
            }

            /// <summary>
            /// Retrieves the serialized object data using the given <see cref="SerializationInfo"/> and <see cref="StreamingContext"/>.
            /// </summary>
            /// <param name="info">The <see cref="SerializationInfo"/>.</param>
            /// <param name="ctxt">The <see cref="StreamingContext"/>.</param>
            public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
            {
                info.AddValue(StringTable.GetString(-1373351317), StartPointIndex);
                info.AddValue(StringTable.GetString(-1373351341), EndPointIndex);
                info.AddValue(StringTable.GetString(-1373351363), Curve);
                info.AddValue(StringTable.GetString(-1373351375), ShellIndex);
                info.AddValue(StringTable.GetString(-1373351393), Parents);
                info.AddValue(StringTable.GetString(-1373351407), EdgeData);
            }

            /// <summary>
            /// Returns a value indicating whether this edge is tangent.
            /// </summary>
            /// <param name="faces">The faces the edge belongs to.</param>
            /// <param name="done">An exactness flag.</param>
            /// <param name="surfaces">The faces of the subshells.</param>
            /// <returns>True if the parent faces join smoothly along this edge.</returns>
            internal bool IsSmoothJoin(Face[] faces, out bool done, Face[][] surfaces)
            {
                done = true;
                if (Parents.Length <= 1 || Parents.Length > 2) return false;

                int ii = Parents[0], jj = Parents[1];

                Face fi = ShellIndex == 0 ? faces[ii] : surfaces[ShellIndex - 1][ii], fj = ShellIndex == 0 ? faces[jj] : surfaces[ShellIndex - 1][jj];

                if (fi == null || fj == null) return true;

                if (ii == jj)
                {
                    if (typeof(PlanarSurf) == fi.Surface.GetType())
                    {
                        fi.IsPlanar();
                        return true;
                    }

                    return false;
                }

                if (IsCoplanarPair(faces, surfaces)) return true;
                if (fi.Surface.GetType() == fj.Surface.GetType())
                {
                    Type surfaceType = fi.Surface.GetType();
                    if (surfaceType == typeof(ToroidalSurf))
                    {
                        done = false;
                        var torusi = (ToroidalSurf)fi.Surface;
                        var torusj = (ToroidalSurf)fj.Surface;
                        var con = new Vector3D(torusi.Plane.Origin, torusj.Plane.Origin);
                        con.Normalize();
                        // Boolean cut can create seams i.e. holes on torus
                        // Check if the surfaces are simply translated
                        if (Math.Abs(torusi.MinorRadius - torusj.MinorRadius) < 1e-12 && Math.Abs(torusi.MajorRadius - torusj.MajorRadius) < 1e-12 && Vector3D.AreParallel(torusi.Plane.AxisZ, torusj.Plane.AxisZ))
                        {
                            if (Point3D.AreEqual(torusi.Plane.Origin, torusj.Plane.Origin, Curve.Length()) || Vector3D.AreParallel(torusi.Plane.AxisZ, con))
                            {
                                return true;
                            }
                        }
                    }

                    if (surfaceType == typeof(ConicalSurf))
                    {
                        done = false;
                        var conei = (ConicalSurf)fi.Surface;
                        var conej = (ConicalSurf)fj.Surface;

                        double zi = (Math.Sin(conei.HalfAngle) * Math.Cos(conei.HalfAngle) < 0 ? 1 : -1) * Math.Abs(conei.Radius / Math.Tan(Math.Abs(conei.HalfAngle)));
                        var centeri = conei.Plane.Origin + conei.Plane.AxisZ * zi;

                        double zj = (Math.Sin(conej.HalfAngle) * Math.Cos(conej.HalfAngle) < 0 ? 1 : -1) * Math.Abs(conej.Radius / Math.Tan(Math.Abs(conej.HalfAngle)));
                        var centerj = conej.Plane.Origin + conej.Plane.AxisZ * zj;

                        if (conei.Radius == conej.Radius && conei.HalfAngle == conej.HalfAngle && Point3D.AreEqual(centeri, centerj, Curve.Length()))
                        {
                            return true;
                        }
                    }

                    if (surfaceType == typeof(SphericalSurf) || surfaceType == typeof(CylindricalSurf))
                    {
                        done = false;
                        var cyli = (CylindricalSurf)fi.Surface;
                        var cylj = (CylindricalSurf)fj.Surface;
                        var con = new Vector3D(cyli.Plane.Origin, cylj.Plane.Origin);
                        con.Normalize();
                        if (cyli.Radius == cylj.Radius && Vector3D.AreParallel(cyli.Plane.AxisZ, cylj.Plane.AxisZ))
                        {
                            if (Point3D.AreEqual(cyli.Plane.Origin, cylj.Plane.Origin, Curve.Length() * 1e-6) || !(cyli is SphericalSurf) && Vector3D.AreParallel(cyli.Plane.AxisZ, con))
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }

            internal bool IsCoplanarPair(Face[] faces, Face[][] surfaces)
            {
                if (Parents.Length <= 1)
                {
                    return false;
                }

                int ii = Parents[0], jj = Parents[1];
                Face fi = ShellIndex == 0 ? faces[ii] : surfaces[ShellIndex - 1][ii], fj = ShellIndex == 0 ? faces[jj] : surfaces[ShellIndex - 1][jj];

                if (fi == null || fj == null) return true;

                if (ii == jj)
                {
                    if (typeof(PlanarSurf) == fi.Surface.GetType())
                    {
                        fi.CachedPlane = ((PlanarSurface)fi.Parametric[0]).Plane;
                        return true;
                    }

                    return false;
                }

                return fi.TryGetCoincidence(fj, out var relation, false) && relation == Face.FaceRelation.Parallel;
            }

            internal bool MatchesParents(int i, int j)
            {
                if (Parents.Length <= 1)
                {
                    return false;
                }

                return (i == Parents[0] && j == Parents[1]) || (i == Parents[1] && j == Parents[0]);
            }

            internal void ReplaceVertexIndex(int oldIndex, int newIndex)
            {
                if (StartPointIndex == oldIndex)
                {
                    StartPointIndex = newIndex;
                }

                if (EndPointIndex == oldIndex)
                {
                    EndPointIndex = newIndex;
                }
            }

            internal void ReplaceParentIndex(int oldIndex, int newIndex)
            {
                if (null == Parents)
                {
                    return;
                }

                for (int i = 0; i < Parents.Length; ++i)
                {
                    if (Parents[i] == oldIndex)
                    {
                        Parents[i] = newIndex;
                    }
                }
            }

            internal static Mesh CreateCurveMesh(ICurve curve, double tol)
            {
                double eps = tol * Utility.ChainingTolerance;

                if (curve.IsLinear(eps, out var segment))
                {
                    var dir = new double[0x003];
                    var p0 = segment.P0.ToArray();
                    var p1 = segment.P1.ToArray();

                    UtilityMacros.SUB(ref dir, p1, p0);
                    double norm = Math.Sqrt(dir[0] * dir[0] + dir[1] * dir[1] + dir[2] * dir[2]);
                    if (norm > 2.2250738585072014e-308) { dir[0] /= norm; dir[1] /= norm; dir[2] /= norm; }

                    double[] pm = new double[3];
                    pm[0] = p0[0] - dir[0] * 0.001;
                    pm[1] = p0[1] - dir[1] * 0.001;
                    pm[2] = p0[2] - dir[2] * 0.001;

                    double[] pp = new double[3];
                    pp[0] = p1[0] + dir[0] * 0.001;
                    pp[1] = p1[1] + dir[1] * 0.001;
                    pp[2] = p1[2] + dir[2] * 0.001;

                    Vector3D orth = Vector3D.AxisX;
                    orth.PerpendicularTo(new Vector3D(dir));
                    orth.Normalize();

                    var nm = new double[3];
                    nm[0] = pm[0] - orth.X * 0.001;
                    nm[1] = pm[1] - orth.Y * 0.001;
                    nm[2] = pm[2] - orth.Z * 0.001;

                    var nn = new double[3];
                    nn[0] = pm[0] + orth.X * 0.001;
                    nn[1] = pm[1] + orth.Y * 0.001;
                    nn[2] = pm[2] + orth.Z * 0.001;

                    var pnntn = new double[3];
                    pnntn[0] = pp[0] - orth.X * 0.001;
                    pnntn[1] = pp[1] - orth.Y * 0.001;
                    pnntn[2] = pp[2] - orth.Z * 0.001;

                    var pnnnn = new double[3];
                    pnnnn[0] = pp[0] + orth.X * 0.001;
                    pnnnn[1] = pp[1] + orth.Y * 0.001;
                    pnnnn[2] = pp[2] + orth.Z * 0.001;

                    var pp0 = new Point3D(nn);
                    var pp1 = new Point3D(nm);
                    var pp2 = new Point3D(pnnnn);
                    var pp3 = new Point3D(pnntn);

                    return new Mesh(new List<Point3D>(new Point3D[] { pp0, pp1, pp2, pp3 }),
                                    new List<IndexTriangle>(new IndexTriangle[]
                                    {
                                        new IndexTriangle(0,2,1),
                                        new IndexTriangle(1,2,3)
                                    }));
                }

                Point2D[] contour2D;
                Plane plane;
                if (curve.IsPlanar(eps, out plane))
                {
                    var contour3D = Utility.GetContourPoints(curve);
                    var projectedPoints = new Point2D[contour3D.Length];
                    var projContou3D = plane.Project(Utility.CentroidOf(contour3D));
                    for (int i = 0; i < projectedPoints.Length; i++)
                    {
                        projectedPoints[i] = plane.Project(contour3D[i]);
                        Vector2D vv = new Vector2D(projContou3D, projectedPoints[i]);
                        projectedPoints[i] = projContou3D + vv * (1 + eps);
                    }

                    var newConvexHull = Utility.ConvexHull2D(projectedPoints);
                    Utility.TriangulatePolygon(newConvexHull, null, out contour2D, out IndexTriangle[] triangles);

                    var contour3DTmp = new Point3D[contour2D.Length];
                    for (int i = 0; i < contour2D.Length; ++i)
                    {
                        contour3DTmp[i] = plane.PointAt(contour2D[i]);
                    }

                    return new Mesh((IList<Point3D>)contour3DTmp, (IList<IndexTriangle>)triangles);
                }

                var contour3DOriginal = Utility.GetContourPoints(curve);
                var orig = Utility.CentroidOf(contour3DOriginal);

                for (int i = 0; i < contour3DOriginal.Length; i++)
                {
                    var vec = new Vector3D(orig, contour3DOriginal[i]);
                    contour3DOriginal[i] = orig + vec * (1 + eps);
                }

                return Utility.ConvexHull(contour3DOriginal, tol, false, true);
            }

            devDept.Geometry.ConstraintSolver.ConstraintData IMateable.ResolveConstraintData(Stack<BlockReference> parents)
            {
                return ((IMateable)Curve).ResolveConstraintData(parents);
            }
        }

        /// <summary>
        /// Represents a <see cref="Surface" /> that bounds a <see cref="Brep" />. Its orientation is precised by the Sense field.
        /// </summary>
        [Serializable]
        public partial class Face : ISerializable, ICloneable, IMateable
        {
            /// <summary>
            /// Index of the subdomain the surface belongs to in a disconnected domain.
            /// </summary>
            public int Subdomain;

            /// <summary>
            /// The bounding <see cref="Loop">Loops</see>.
            /// </summary>
            public Loop[] Loops;

            /// <summary>
            /// The analytic surface of the face.
            /// </summary>
            public AnalyticSurf Surface;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Surface[] parametricSurfaces;

            /// <summary>
            /// A tile triangulation/tessellation for surface display.
            /// </summary>
            public FastMesh Tessellation;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FastMesh DrawMesh;

            /// <summary>
            /// The orientation of the face TRUE means the surface normal is the standard one, FALSE the opposite.
            /// </summary>
            public bool Sense;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Color? color;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string materialName;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool LoopsModified = true;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private TranslationIdentifier translationId;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private object faceData;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private float scaleFactorU = 1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private float scaleFactorV = 1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal float TextureBiasU = 1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal float TextureBiasV = 1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private float textureOffsetU;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private float textureOffsetV;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private float textureAngleCache;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsMeshDirty;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool IsCapped;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Plane CachedPlane;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal bool Flipped;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal List<int> ContainedEdgeIndices;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal List<FaceRelation> CompareResults;

            /// <summary>
            /// For internal use only.
            /// </summary>
            internal Face()
            {
                Loops = null;
                Surface = null;
                Sense = true;
                IsMeshDirty = false;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Face" />.
            /// </summary>
            /// <param name="surface">The <see cref="Surface" /> that bounds the <see cref="Brep" />.</param>
            /// <param name="loops">The bounding Loops.</param>
            /// <param name="sense">The orientation of the face True means the surface normal is the standard one, False the opposite</param>
            /// <param name="color">Optional face color.</param>
            /// <param name="materialName">Optional material name.</param>
            public Face(AnalyticSurf surface, Loop[] loops, bool sense = true, Color? color = null, string materialName = null)
            {
                Loops = loops;
                Surface = surface;
                Sense = sense;
                IsMeshDirty = false;
                Color = color;
                MaterialName = materialName;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Face" />.
            /// </summary>
            /// <param name="surface">The <see cref="Surface" /> that bounds the <see cref="Brep" />.</param>
            /// <param name="loop">The bounding Loop.</param>
            /// <param name="sense">The orientation of the face True means the surface normal is the standard one, False the opposite</param>
            /// <param name="color">Optional face color.</param>
            /// <param name="materialName">Optional material name.</param>
            public Face(AnalyticSurf surface, Loop loop, bool sense = true, Color? color = null, string materialName = null)
            {
                Loops = new[] { loop };
                Surface = surface;
                Sense = sense;
                IsMeshDirty = false;
                Color = color;
                MaterialName = materialName;
            }

            /// <summary>
            /// Initializes a copy of an existing face.
            /// </summary>
            /// <param name="another">The other face.</param>
            /// <param name="keepTessellation">Whether to copy the tessellation too.</param>
            protected Face(Face another, bool keepTessellation = false)
            {
                Loops = new Loop[another.Loops.Length];

                for (int i = 0; i < Loops.Length; i++)
                    Loops[i] = (Loop)another.Loops[i].Clone();

                if (another.Surface != null)
                    Surface = (AnalyticSurf)another.Surface.Clone();

                Sense = another.Sense;
                IsMeshDirty = false;
                Color = another.Color;
                MaterialName = another.MaterialName;
                TextureOffsetU = another.TextureOffsetU;
                TextureScaleU = another.TextureScaleU;
                TextureOffsetV = another.TextureOffsetV;
                TextureScaleV = another.TextureScaleV;
                TextureRotationAngle = another.TextureRotationAngle;
                TextureBiasU = another.TextureBiasU;
                TextureBiasV = another.TextureBiasV;
                Subdomain = another.Subdomain;

                if (another.FaceData is ICloneable clone)
                    FaceData = clone.Clone();
                else if (another.FaceData is ValueType)
                    FaceData = another.FaceData;

                if (keepTessellation && another.Tessellation != null)
                    Tessellation = (FastMesh)another.Tessellation.CloneWithTessellation();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Face" /> using a given IGES face surrogate.
            /// </summary>
            /// <param name="surrogate">IGES Surrogate to use to initialize the Face.</param>
            protected internal Face(BrepFaceSurrogate surrogate)
                : this(surrogate.Surface, surrogate.Loops ?? Array.Empty<Loop>(), surrogate.Sense, surrogate.GetColor())
            {
            }

            /// <summary>
            /// Retrieves the serialized object data using the given <see cref="SerializationInfo" /> and <see cref="StreamingContext" />.
            /// </summary>
            /// <param name="info">The <see cref="SerializationInfo" />.</param>
            /// <param name="ctxt">The <see cref="StreamingContext" />.</param>
            public Face(SerializationInfo info, StreamingContext ctxt)
            {
                Loops = (Loop[])info.GetValue(StringTable.GetString(-1373351116), typeof(Loop[]));
                Surface = (AnalyticSurf)info.GetValue(StringTable.GetString(-1373351128), typeof(AnalyticSurf));
                Sense = info.GetBoolean(StringTable.GetString(-1373351142));
                FaceData = info.GetValue(StringTable.GetString(-1373351407), typeof(object));

                TextureOffsetU = info.GetSingle(StringTable.GetString(-1373351154));
                TextureOffsetV = info.GetSingle(StringTable.GetString(-1373350661));
                TextureBiasU = info.GetSingle(StringTable.GetString(-1373350684));
                TextureBiasV = info.GetSingle(StringTable.GetString(-1373350704));
                TextureRotationAngle = info.GetSingle(StringTable.GetString(-1373350724));
                MaterialName = info.GetString(StringTable.GetString(-1373350749));
            }

            #region Properties

            /// <summary>
            /// The parametric surfaces of the face, if any.
            /// </summary>
            public Surface[] Parametric
            {
                get { return parametricSurfaces; }
            }

            /// <summary>
            /// Sets the parametric surfaces of this face.
            /// </summary>
            internal void SetParametric(Surface[] value)
            {
                parametricSurfaces = value;
                LoopsModified = value == null;
            }

            /// <summary>
            /// Gets or sets the color the face has or null if none set.
            /// </summary>
            public Color? Color
            {
                get { return color; }
                set { color = value; }
            }

            /// <summary>
            /// Gets or sets the name of the material used by the face.
            /// </summary>
            public string MaterialName
            {
                get { return materialName; }
                set { materialName = value; }
            }

            /// <summary>
            /// Gets or sets the Translation ID (optional).
            /// </summary>
            public TranslationIdentifier TranslationID
            {
                get => translationId;
                set => translationId = value;
            }

            /// <summary>
            /// Gets or sets the user data. This can be anything.
            /// </summary>
            public object FaceData
            {
                get => faceData;
                set => faceData = value;
            }

            #endregion

            /// <summary>
            /// Returns an exact copy of this <see cref="Face" />.
            /// </summary>
            /// <returns>An exact copy of this <see cref="Face" />.</returns>
            public virtual object Clone()
            {
                return new Face(this);
            }

            /// <summary>
            /// Returns an exact copy of this <see cref="Face" /> with a copy of the tessellation.
            /// </summary>
            /// <returns>An exact copy of this <see cref="Face" />.</returns>
            public virtual object CloneWithTessellation()
            {
                return new Face(this, true);
            }

            /// <summary>
            /// Converts the content of this Face to an IGES surrogate.
            /// </summary>
            public virtual BrepFaceSurrogate ConvertToSurrogate()
            {
                return new BrepFaceSurrogate(this);
            }

            /// <summary>
            /// Returns the normal to the face at the specified point.
            /// </summary>
            /// <param name="point">The point.</param>
            /// <returns>A vector normal to the face at the specified point.</returns>
            public Vector3D Normal(Point3D point)
            {
                Vector3D er, eS;
                Vector3D rs = Surface.Normal(point, out er, out eS);
                if (!Sense) { rs.Negate(); }
                return rs;
            }

            /// <summary>
            /// Returns a textual representation of the current Face object.
            /// </summary>
            /// <returns>A string representing the various properties of the current Face.</returns>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < Loops.Length; i++)
                {
                    Loop loop = Loops[i];
                    if (i == 0)
                    {
                        sb.Append(StringTable.GetString(-1373350770));
                    }
                    else
                    {
                        sb.Append(StringTable.GetString(-1373350784) + i + StringTable.GetString(-1373319808));
                    }

                    sb.Append(loop);
                }

                sb.Append(StringTable.GetString(-1373350799) + Sense);
                if (Color != null) { sb.Append(StringTable.GetString(-1373350821) + Color); }
                if (MaterialName != null) { sb.Append(StringTable.GetString(-1373350837) + MaterialName); }
                if (FaceData != null) { sb.Append(StringTable.GetString(-1373350858) + FaceData); }

                return sb.ToString();
            }
        }
    }
}
