using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Surface boundary representation. Also called b-rep or brep.
    /// </summary>
    public partial class Brep : Entity, IFace, ICloneable
        , ISelectableSubItems, IFaceSelectable
    {
        #region Methods
#if NET6_0_OR_GREATER
        public void RemoveFaces(params int[] facesToRemove)
#else
        public void RemoveFaces(int[] facesToRemove)
#endif
        {
            if (facesToRemove.Length == 0)
                return;

            HashSet<int> facesToRemoveHash = new HashSet<int>(facesToRemove);

            Face[] newFaces = new Face[baseFaces.Length - facesToRemoveHash.Count];

            Dictionary<int, int> newFaceIndexByOldFaceIndex = new Dictionary<int, int>(newFaces.Length);
            int counter = 0;

            for (int i = 0; i < baseFaces.Length; i++)
            {
                if (!facesToRemoveHash.Contains(i))
                {
                    newFaceIndexByOldFaceIndex[i] = counter;
                    newFaces[counter++] = baseFaces[i];
                }
            }

            List<Edge> keptEdges = new List<Edge>();

            int startIndex = -1;

            HashSet<int> edgesToRemoveHash = new HashSet<int>();
            Dictionary<int, int> newEdgeIndexByOldEdgeIndex = new Dictionary<int, int>();

            int k = 0;
            for (int i = 0; i < edgeStore.Length; i++)
            {
                Edge item = edgeStore[i];

                if (item.Parents == null)
                {
                    edgesToRemoveHash.Add(i);
                    if (startIndex < 0)
                        startIndex = i;
                    continue;
                }

                List<int> newParents = new List<int>();

                foreach (int f in item.Parents)
                    if (!facesToRemoveHash.Contains(f) && newFaceIndexByOldFaceIndex.TryGetValue(f, out int j))
                        newParents.Add(j);

                if (newParents.Count == 0)
                {
                    edgesToRemoveHash.Add(i);
                    if (startIndex < 0)
                        startIndex = i;
                    continue;
                }

                item.Parents = newParents.ToArray();
                newEdgeIndexByOldEdgeIndex[i] = k++;
                keptEdges.Add(item);
            }

            if (keptEdges.Count < edgeStore.Length)
            {
                for (int i = startIndex; i < keptEdges.Count; i++)
                    keptEdges[i].Curve.EdgeIndex = i;

                for (int i = 0; i < newFaces.Length; i++)
                {
                    Face face = newFaces[i];
                    for (int j = 0; j < face.Loops.Length; j++)
                    {
                        Loop loop = face.Loops[j];
                        for (int l = 0; l < loop.Segments.Length; l++)
                            loop.Segments[l].CurveIndex = newEdgeIndexByOldEdgeIndex[loop.Segments[l].CurveIndex];
                    }

                    if (face.Parametric is null)
                        continue;

                    foreach (Surface surface in face.Parametric)
                    {
                        var trimmings = surface.Trimming.TrimLoops;
                        foreach (var trimming in trimmings)
                        {
                            foreach (var curve in trimming.GetIndividualCurves())
                            {
                                TrimCurve trim = (TrimCurve)curve;
                                if (!newEdgeIndexByOldEdgeIndex.TryGetValue(trim.EdgeIndex, out int newEdgeIndex))
                                    continue;
                                trim.EdgeIndex = newEdgeIndex;
                                trim.Edge.EdgeIndex = newEdgeIndex;
                            }
                        }
                    }
                }

                edgeStore = keptEdges.ToArray();
            }

            List<Vertex> keptVertices = new List<Vertex>();

            HashSet<int> verticesToRemove = new HashSet<int>();
            Dictionary<int, int> newVertexIndexByOldVertexIndex = new Dictionary<int, int>();

            counter = 0;
            for (int i = 0; i < _vertices.Length; i++)
            {
                Vertex vertex = (Vertex)_vertices[i];

                if (vertex.Parents == null)
                {
                    verticesToRemove.Add(i);
                    continue;
                }

                List<int> indices = new List<int>();

                foreach (int j in vertex.Parents)
                    if (!edgesToRemoveHash.Contains(j) && newEdgeIndexByOldEdgeIndex.TryGetValue(j, out int newIndex))
                        indices.Add(newIndex);

                if (indices.Count == 0)
                {
                    verticesToRemove.Add(i);
                    continue;
                }

                vertex.Parents = indices.ToArray();
                newVertexIndexByOldVertexIndex[i] = counter++;
                keptVertices.Add(vertex);
            }

            if (keptVertices.Count < _vertices.Length)
            {
                foreach (Edge edge in keptEdges)
                {
                    edge.StartPointIndex = newVertexIndexByOldVertexIndex[edge.StartPointIndex];
                    edge.EndPointIndex = newVertexIndexByOldVertexIndex[edge.EndPointIndex];
                }

                _vertices = keptVertices.ToArray();
            }

            baseFaces = newFaces;

            RegenMode = regenType.RegenAndCompile;
        }

        internal void DetachFaces(int[] facesToRemove)
        {
            if (facesToRemove.Length == 0)
                return;

            HashSet<int> facesToRemoveHash = new HashSet<int>(facesToRemove);

            for (int j = 0; j < baseFaces.Length; j++)
            {
                if (facesToRemoveHash.Contains(j))
                    baseFaces[j] = null;
            }

            for (int i = 0; i < edgeStore.Length; i++)
            {
                Edge edge = edgeStore[i];

                if (edge.Parents == null)
                {
                    edgeStore[i] = null;
                    continue;
                }

                List<int> parents = new List<int>();
                
                foreach (int parent in edge.Parents)
                    if (baseFaces[parent] != null)
                        parents.Add(parent);

                if (parents.Count == 0)
                {
                    edgeStore[i] = null;
                    continue;
                }

                edge.Parents = parents.ToArray();
            }

            for (int i = 0; i < _vertices.Length; i++)
            {
                Vertex vertex = (Vertex)_vertices[i];

                if (vertex.Parents == null)
                {
                    _vertices[i] = null;
                    continue;
                }

                List<int> tempEdgeIndices = new List<int>();

                foreach (int parent in vertex.Parents)
                    if (edgeStore[parent] != null)
                        tempEdgeIndices.Add(parent);

                if (tempEdgeIndices.Count == 0)
                {
                    _vertices[i] = null;
                    continue;
                }

                vertex.Parents = tempEdgeIndices.ToArray();
            }
        }

        public double RebuildTolerance
        {
            get => tolerance;
            set => tolerance = value > Utility.MinTolerance ? value : Utility.MinTolerance;
        }

        #endregion

        #region Boolean functions

        private static bool AddSectionFaces(Brep brep, int faceIndex, List<Edge> edges, Dictionary<int, List<int>> edgeToSplittedEdgesIndices, Dictionary<int, int> edgesToEdges, Dictionary<int, int> verticesToVertices, Dictionary<int, List<ICurve>> ICurveByEdge, List<Edge> curves, List<Point3D> vertices, List<Face> faces, Color? faceColor, string materialName, object faceData, bool createNewFaceWithOppositeNormals)
        {
            var goodFaces = brep.BuildTrimLoops(faceIndex, 0, edges, curves, edgeToSplittedEdgesIndices, edgesToEdges, verticesToVertices, vertices, faces, ICurveByEdge, out Surface[] newSurfaces, createNewFaceWithOppositeNormals);
            if (goodFaces == null)
                return false;

            Face oldFace = brep.Faces[faceIndex];
            for (int k = 0; k < goodFaces.Length; k++)
            {
                Loop[] goodFace = goodFaces[k];
                Plane parametricPlane = oldFace.CachedPlane != null ? (Plane)oldFace.CachedPlane.Clone() : null;

                //flip trim and parametrization
                if (createNewFaceWithOppositeNormals)
                {
                    for (int j = 0; j < goodFace.Length; j++)
                        goodFace[j].Sense = !goodFace[j].Sense;
                    newSurfaces[k].ReverseU();

                    if (parametricPlane != null)
                        parametricPlane.Flip();
                }

                Face newFace = new Face((AnalyticSurf)oldFace.Surface.Clone(), goodFace, createNewFaceWithOppositeNormals ? !oldFace.Sense : oldFace.Sense, null, null);
                newFace.SetParametric(new Surface[] { newSurfaces[k] });
                newFace.Flipped = oldFace.Flipped;
                newFace.CachedPlane = parametricPlane;
                newFace.Color = faceColor ?? oldFace.Color;
                newFace.MaterialName = materialName ?? oldFace.MaterialName;
                newFace.FaceData = faceData ?? oldFace.FaceData;

                Face f = newFace;
                f.Surface.TranslationID = new TranslationIdentifier(faces.Count);
                faces.Add(f);
            }

            return true;
        }

        private static int FindVertexCurveIndex(Vertex v, Brep brep, TrimCurve trim, List<Edge> curves, Dictionary<int, Dictionary<double, int>> curvesSplitPoints, Dictionary<int, int> splitPointToVertex, List<Point3D> vertices, bool getOnlyInTheLoop)
        {
            int vertexIndex = -1;
            double tolerance = brep.RebuildTolerance;

            //just to calculate tolerance based on curve size
            foreach (Loop loop in brep.Faces[trim.FaceAddress.FaceIndex].Loops)
            {
                foreach (OrientedEdge orientedEdge in loop.Segments)
                {
                    if (((Point3D)v).IsOnCurve(curves[orientedEdge.CurveIndex].Curve, Utility.DefaultTolerance, out _, out _))
                        tolerance = Math.Min(tolerance, curves[orientedEdge.CurveIndex].Curve.Length() / 100.0);
                }
            }

            foreach (Loop loop in brep.Faces[trim.FaceAddress.FaceIndex].Loops)
            {
                foreach (OrientedEdge orientedEdge in loop.Segments)
                {
                    Edge edge = curves[orientedEdge.CurveIndex];
                    if (brep.SnapToEdgeVertex(edge, v, vertices, curvesSplitPoints, orientedEdge.CurveIndex, splitPointToVertex, out vertexIndex, getOnlyInTheLoop, tolerance) != -1)
                        return vertexIndex;
                }
            }

            return vertexIndex;
        }

        private static void SplitEdges(Dictionary<int, Dictionary<double, int>> curvesSplitPoints, List<Edge> curves, Dictionary<int, List<int>> edgeToSplittedEdgesIndices, bool createNewFacesOnDifferentSides)
        {
            foreach (int key in curvesSplitPoints.Keys)
                if (!edgeToSplittedEdgesIndices.ContainsKey(key))
                {
                    Edge[] splitEdges = SplitEdgeAtParameters((Edge)curves[key].Clone(), curvesSplitPoints[key]);
                    edgeToSplittedEdgesIndices.Add(key, new List<int>());
                    for (int i = 0; i < splitEdges.Length; i++)
                    {
                        int index;
                        if (createNewFacesOnDifferentSides && i == 0)
                        {
                            index = key;
                            curves[key] = splitEdges[i];
                        }
                        else
                        {
                            index = curves.Count;
                            curves.Add(splitEdges[i]);
                        }

                        edgeToSplittedEdgesIndices[key].Add(index);
                    }
                }
        }

        private int GetOrAddVertexIndex(int i, List<Point3D> vertices, Dictionary<int, int> splitPointToVertex, double tolerance)
        {
            var capture = new VertexDistanceCapture
            {
                SourceBrep = this,
                VertexIndex = i,
                Tolerance = tolerance
            };

            int vertexIndex;

            if (!splitPointToVertex.ContainsKey(i))
            {
                var res = vertices.FindIndex(capture.IsWithinVertexDistance);
                if (res == -1)
                {
                    vertexIndex = vertices.Count;
                    var newVertex = (Vertex)(Vertices[i]).Clone();
                    newVertex.Parents = null;
                    vertices.Add(newVertex);
                }
                else
                    vertexIndex = res;

                splitPointToVertex.Add(i, vertexIndex);
                ((Vertex)Vertices[i]).Visited = true;
                ((Vertex)vertices[vertexIndex]).Visited = true;
            }
            else
                vertexIndex = splitPointToVertex[i];

            return vertexIndex;
        }

        private static Edge[] SplitEdgeAtParameters(Edge curve, Dictionary<double, int> splitPoints)
        {
            List<Edge> edges = new List<Edge>();
            double[] keys = splitPoints.Keys.ToArray();
            Array.Sort(keys);

            int startVertex = curve.StartPointIndex;
            int endVertex = splitPoints[keys[0]];

            //first curve
            Edge edge = (Edge)curve.Clone();
            if (curve.Curve.SubCurve(curve.Curve.Domain.Low, keys[0], out ICurve part))
            {
                edge.Curve = part;
                edge.StartPointIndex = startVertex;
                edge.EndPointIndex = endVertex;
                edge.EdgeCache = EdgeKind.SplitStart;

                if (startVertex != -1)
                    edges.Add(edge);
            }

            for (int i = 0; i < keys.Length - 1; i++)
            {
                startVertex = splitPoints[keys[i]];
                endVertex = splitPoints[keys[i + 1]];

                curve.Curve.SubCurve(keys[i], keys[i + 1], out part);

                edge = (Edge)curve.Clone();
                edge.Curve = part;
                edge.StartPointIndex = startVertex;
                edge.EndPointIndex = endVertex;
                edge.EdgeCache = EdgeKind.SplitBetween;

                edges.Add(edge);
            }

            //last curve
            startVertex = splitPoints[keys[keys.Length - 1]];
            endVertex = curve.EndPointIndex;

            if (curve.Curve.SubCurve(keys[keys.Length - 1], curve.Curve.Domain.High, out part))
            {
                edge = (Edge)curve.Clone();
                edge.Curve = part;
                edge.StartPointIndex = startVertex;
                edge.EndPointIndex = endVertex;
                edge.EdgeCache = EdgeKind.SplitEnd;

                if (endVertex != -1)
                    edges.Add(edge);
            }

            return edges.ToArray();
        }

        #endregion

        #region Boolean operations

        public static Brep[] Difference(Brep a, Brep b)
        {
            var b1 = BooleanOperation(a, b, Brep.BooleanMode.Difference, out bool tolerancesInverted);
            if (b1 != null)
            {
                for (int i = 0; i < b1.Length; i++)
                {
                    var mergeFaces = !tolerancesInverted && b1[i].IsClosed;
                    if (mergeFaces && b1[i].MergeFaces() == -1)
                        return null;

                    b1[i].CopyAttributes(a);
                }
            }

            return b1;
        }

        /// <summary>
        /// Intersection between two B-reps.
        /// </summary>
        public static Brep[] Intersection(Brep a, Brep b)
        {
            var intersection = BooleanOperation(a, b, Brep.BooleanMode.Intersection, out _);
            if (intersection == null)
                return null;
            foreach (var b1 in intersection)
                b1.CopyAttributes(a);

            return intersection;
        }

        /// <summary>
        /// Union between two B-reps. Also called join.
        /// </summary>
        public static Brep[] Union(Brep a, Brep b)
        {
            var b1 = BooleanOperation(a, b, Brep.BooleanMode.Union, out bool tolerancesInverted);
            if (b1 != null)
            {
                for (int i = 0; i < b1.Length; i++)
                {
                    var mergeFaces = !tolerancesInverted && b1[i].IsClosed;
                    if (mergeFaces && b1[i].MergeFaces() == -1)
                        return null;

                    b1[i].CopyAttributes(a);
                }
            }

            return b1;
        }

        /// <summary>
        /// Performs the union of the input <see cref="Brep"/>s.
        /// </summary>
        public static Brep[] Union(IList<Brep> breps)
        {
            if (breps.Count <= 1)
                return [.. breps];

            var processed = new bool[breps.Count];
            var joinedResults = new List<Brep>();
            var start = 0;
            var done = false;
            while (!done)
            {
                var current = breps[start];
                processed[start] = true;
                bool merged;
                do
                {
                    merged = false;
                    for (var j = start + 1; j < breps.Count; j++)
                    {
                        if (!processed[j])
                        {
                            var joined = Union(current, breps[j]);
                            if (joined != null && joined.Length == 1)
                            {
                                current = joined[0];
                                processed[j] = true;
                                merged = true;
                            }
                        }
                    }
                } while (merged);

                joinedResults.Add(current);

                done = true;
                for (var p = start + 1; p < breps.Count; p++)
                {
                    if (!processed[p])
                    {
                        done = false;
                        start = p;
                        break;
                    }
                }
            }

            return joinedResults.ToArray();
        }

        internal static Brep[] BooleanOperation(Brep mainBody, Brep toolBody, Brep.BooleanMode booleanType, out bool tolerancesInverted)
        {
            object[] args = new object[] { (byte)3, mainBody, true };
            DiagnosticsHost.GetInstance().Dispatch(DiagnosticsHost.GetCallerContext(), "E<#k7qYU&W", args);
            devDept.Diagnostic.Telemetry.Instance.AddUsage(StringTable.GetString(-1373349526), devDept.Diagnostic.Telemetry.moduleType.Booleans);

            Brep result0 = mainBody, result1 = toolBody;

            result0.Rebuild(0d, true);
            result1.Rebuild(0d, true);

            var result = ComputeBooleanOperation(result0, result1, booleanType, out tolerancesInverted, out _, out _);

            // clean up
            ResetTopologyFlags(result0.Vertices, result0.Edges, result0.Faces, result0.Inners, false);
            ResetTopologyFlags(result1.Vertices, result1.Edges, result1.Faces, result1.Inners, false);

            return result;
        }

        #endregion

        #region Mirror

        /// <summary>
        /// Mirrors around the specified plane index and returns union. Index is provided without bounds checking.
        /// </summary>
        /// <param name="planarFaceIndex">Index of a planar face. Mirror plane.</param>
        /// <param name="solid">B-rep to mirror.</param>
        public static Brep[] Mirror(int planarFaceIndex, Brep solid)
        {
            var surface = solid.Faces[planarFaceIndex].Surface;
            if (surface.GetType() != typeof(PlanarSurf))
                throw new EyeshotException(StringTable.GetString(-1373349535));

            var mirrored = (Brep)solid.Clone();
            mirrored.TransformBy(new Mirror(((PlanarSurf)surface).Plane));

            var toReturn = Brep.Union(solid, mirrored);

            if (toReturn == null)
                return null;

            foreach (var tor in toReturn)
                tor.CopyAttributes(solid);

            return toReturn;
        }

        /// <summary>
        /// Mirrors around the specified plane and returns union.
        /// </summary>
        /// <param name="planarFace">Planar face. Mirror plane.</param>
        /// <param name="solid">B-rep to mirror.</param>
        public static Brep[] Mirror(Face planarFace, Brep solid)
        {
            if (planarFace.Surface.GetType() != typeof(PlanarSurf))
                throw new EyeshotException(StringTable.GetString(-1373349535));

            var mirrored = (Brep)solid.Clone();
            mirrored.TransformBy(new Mirror(((PlanarSurf)planarFace.Surface).Plane));

            var toReturn = Brep.Union(solid, mirrored);

            if (toReturn == null)
                return null;

            foreach (var tor in toReturn)
                tor.CopyAttributes(solid);

            return toReturn;
        }

        /// <summary>
        /// Mirrors around the specified plane and returns union.
        /// </summary>
        /// <param name="mirrorPlane">Mirrored plane.</param>
        /// <param name="solid">B-rep to mirror.</param>
        public static Brep[] Mirror(Plane mirrorPlane, Brep solid)
        {
            var mirrored = (Brep)solid.Clone();
            mirrored.TransformBy(new Mirror(mirrorPlane));

            var toReturn = Brep.Union(solid, mirrored);

            if (toReturn == null)
                return null;

            foreach (var tor in toReturn)
                tor.CopyAttributes(solid);

            return toReturn;
        }

        #endregion

        #region Merge faces

        public static Brep MergeAndKeepFaces(Brep a, Brep b)
        {
            ClassifyFacePairs(a, b, out _, out _, out _, false, false);

            if (ComputeBooleanResult(a, b, Brep.BooleanMode.Union, out var breps, true))
                return breps[0];

            ResetTopologyFlags(a.Vertices, a.Edges, a.Faces, a.Inners, false);
            ResetTopologyFlags(b.Vertices, b.Edges, b.Faces, b.Inners, false);

            return null;
        }
        
        public static bool MergeAndKeepFaces(IList<Brep> breps, out Brep merged)
        {
            var results = MergeAllBreps(breps);
            if (results == null || results.Length == 0)
            {
                merged = null;
                return false;
            }

            merged = results[0];
            return results.Length == 1;
        }

        private static Brep[] MergeAllBreps(IList<Brep> breps)
        {
            List<Brep> toReturn = new List<Brep>(breps.Count);

            var processed = new bool[breps.Count];
            var localTotal = processed.Length;

            Brep localMerged = null;
            for (int i = 0; i < localTotal; i++)
            {
                if (localMerged != null || !processed[i])
                {
                    processed[i] = true;

                    bool joined = false;

                    Brep brep = breps[i];

                    if (brep != null)
                    {
                        if (localMerged == null)
                        {
                            localMerged = brep;
                        }

                        for (int j = i + 1; j < localTotal; j++)
                        {
                            if (!processed[j])
                            {
                                var ri = MergeAndKeepFaces(breps[j], localMerged);
                                if (ri != null)
                                {
                                    processed[j] = true;
                                    joined = true;
                                    localMerged = ri;
                                }
                            }
                        }

                        if (joined) // to try merging of remaining curves
                        {
                            i--;
                        } else
                        {
                            toReturn.Add(localMerged);
                            localMerged = null;
                        }
                    }
                }
            }
            return toReturn.ToArray();
        }

        public static Brep MergeAndKeepFaces(Brep a, Brep b, MaterialKeyedCollection materials = null)
        {
            Brep localA = a;
            Brep localB = b;

            if (materials != null && !string.IsNullOrEmpty(a.MaterialName) && !string.IsNullOrEmpty(b.MaterialName))
            {
                localA = (Brep)a.Clone();
                localB = (Brep)b.Clone();

                foreach (Face f in localA.Faces)
                {
                    f.Color = materials[localA.MaterialName].Diffuse;
                    f.Subdomain = localA.MaterialName.GetHashCode();
                }

                foreach (Face f in localB.Faces)
                {
                    f.Color = materials[localB.MaterialName].Diffuse;
                    f.Subdomain = localB.MaterialName.GetHashCode();
                }

                localA.Rebuild(0d, true);
                localB.Rebuild(0d, true);
            }

            var result = MergeAndKeepFaces(localA, localB);
            if (result == null)
                return null;

            var toReturn = new Brep(result, false);

            return toReturn;
        }

        public static Brep MergeAndKeepFaces(IList<Brep> breps, MaterialKeyedCollection materials = null)
        {
            IList<Brep> localBreps = breps;
            if (materials != null && breps.All((a) => !string.IsNullOrEmpty(a.MaterialName)))
            {
                localBreps = new Brep[breps.Count];
                for (int i = 0; i < breps.Count; i++)
                {
                    localBreps[i] = (Brep)breps[i].Clone();
                    localBreps[i].Rebuild(0d, false);

                    foreach (Face f in localBreps[i].Faces)
                    {
                        f.Color = materials[localBreps[i].MaterialName].Diffuse;
                        f.Subdomain = localBreps[i].MaterialName.GetHashCode();
                    }
                }
            }
            else
                throw new EyeshotException(StringTable.GetString(-1373349602));
            
            if (MergeAndKeepFaces(localBreps.Select((a) => a).ToArray(), out var toReturn))
                return toReturn;

            return null;
        }

        internal static bool ComputeBooleanResult(Brep a, Brep b, Brep.BooleanMode booleanType, out Brep[] joined, bool completeMerge)
        {
            joined = new Brep[] { };

            if (FindMatchingFaces(a, b, out Dictionary<int, int> verticesToVertices, out var edgesToEdges, out var facesToFaces, booleanType == Brep.BooleanMode.Union))
            {
                if (facesToFaces.Count == a.Faces.Length && a.Faces.Length == b.Faces.Length)
                {
                    if (booleanType != Brep.BooleanMode.Difference)
                        joined = [(Brep)a.Clone()];
                    return true;
                }

                var pointCheckInA = pointStatusType.Onto;
                var pointCheckInB = pointStatusType.Onto;

                // check vertices
                for (var i = 0; i < b.Vertices.Length; i++)
                {
                    if (verticesToVertices.ContainsKey(i))
                        continue;

                    var pi = a.IsPointInside(b.Vertices[i], true);

                    if (pi == pointStatusType.Undetermined)
                        continue;

                    if (pointCheckInA == pointStatusType.Onto)
                        pointCheckInA = pi;
                    else if (pi != pointStatusType.Onto && pointCheckInA != pi)
                        return false;
                }

                for (var i = 0; i < a.Vertices.Length; i++)
                {
                    if (verticesToVertices.ContainsValue(i))
                        continue;

                    var pi = b.IsPointInside(a.Vertices[i], true);

                    if (pi == pointStatusType.Undetermined)
                        continue;

                    if (pointCheckInB == pointStatusType.Onto)
                        pointCheckInB = pi;
                    else if (pi != pointStatusType.Onto && pointCheckInB != pi)
                        return false;
                }

                if (pointCheckInA == pointStatusType.Undetermined || pointCheckInB == pointStatusType.Undetermined)
                    return false;

                if (booleanType == Brep.BooleanMode.Intersection)
                {
                    // at the moment, can return smaller Brep even when pointCheckInA == Inside && pointCheckInB != Inside; same behaviour for piB vs a.
                    if (pointCheckInA == pointStatusType.Inside || pointCheckInA == pointStatusType.Onto)
                        joined = [(Brep)b.Clone()];
                    else if (pointCheckInB == pointStatusType.Inside || pointCheckInB == pointStatusType.Onto)
                        joined = [(Brep)a.Clone()];
                    else
                        return false;

                    return true;
                }

                if (booleanType == Brep.BooleanMode.Difference)
                {
                    if (pointCheckInA == pointStatusType.Outside && pointCheckInB == pointStatusType.Inside)
                    {
                        joined = [];
                        return true;
                    }

                    if (pointCheckInA == pointStatusType.Outside && pointCheckInB == pointStatusType.Outside)
                        return false; // the solids are closed and they are separated
                }

                Brep result = MergeBreps(a, b, booleanType == Brep.BooleanMode.Difference, facesToFaces, verticesToVertices, edgesToEdges, -1, -1, completeMerge);

                if (result != null)
                {
                    joined = [result];
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
