/*
 * Builds and edits a solid boundary representation kept as four parallel arrays: vertices, an edge
 * store, the outer shell's faces and one face array per inner shell. Loop segments point to edges
 * through CurveIndex, edges point to vertices through start and end indices, and edges point back
 * to faces through Parents. Every method that deletes or appends items must therefore rewrite all
 * of these index links together. Remove deletes loops and compacts the arrays through null maps.
 * The pattern builders clone an extruded region, move each copy, shift its indices and join the
 * copies into one new Brep.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using devDept.Graphics;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    [Serializable]
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        #region ================ FIELDS

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double tolerance = 0.001;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Edge[] edgeStore;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Face[] baseFaces;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Face[][] innerFaces = new Face[0][];
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Mesh cachedMesh;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EntityGraphicsData EntityGraphics;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        (EntityGraphicsData eg, Color? c)[] ColorGraphics;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float LineWeight;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool HiddenLinesActive;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool HasFaceMaterials = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        selectionFilterType selectionFilter = selectionFilterType.Entity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<SelectionInfoSubItems> subItemSelections = new List<SelectionInfoSubItems>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<SelectionInfoSubItemsArray> subItemArraySelections = new List<SelectionInfoSubItemsArray>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<SelectionInfoSubItems> faceSubItemSelections = new List<SelectionInfoSubItems>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<SelectionInfoSubItems> edgeSubItemSelections = new List<SelectionInfoSubItems>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        silhouettesDrawingType silhouetteMode = silhouettesDrawingType.SkipInwardPrimitives;
        #endregion

        #region ================ CONSTRUCTORS
        public Brep(Point3D[] vertices, Edge[] edges, Face[] faces, Face[][] inners = null, double tolerance = 0.001)
            : this(vertices, edges, faces, true, inners, false, false, null, tolerance)
        {}

        /// <summary>
        /// The steps run in a fixed order. The tolerance is set first, because the later steps run
        /// with it. Vertex and edge links are rebuilt before any validation. Edge curves are
        /// refitted before seam splitting, and FixFaces runs last so it sees the split edges.
        /// </summary>
        internal Brep(Point3D[] vertices, Edge[] edges, Face[] faces, bool cleanup, Face[][] inners, bool validate, bool splitEdgeOnSurfaceSeams = false, StringBuilder messages = null, double tolerance = 0.001)
            : this()
        {
            _vertices = vertices;
            edgeStore = edges;
            baseFaces = faces;

            if (inners != null)
                innerFaces = inners;

            RebuildTolerance = tolerance;

            // Cleanup links vertices to their edges and then assigns each edge's parent faces.
            // Later operations depend on those back-references.
            if (cleanup)
            {
                LinkVerticesToEdges();
                AssignAllEdgeParents(false);
            }
            
            if (validate)
                RefitEdgeCurves(messages);

            if (splitEdgeOnSurfaceSeams)
                Utility.SplitEdgeOnSurfaceSeams(this, messages);

            if (validate)
                FixFaces(messages);
        }
        #endregion

        /// <summary>
        /// Every Brep is created as a solid entity whose line type is taken from the entity.
        /// </summary>
        private Brep() : base(entityNatureType.Solid)
        {
            LineTypeMethod = colorMethodType.byEntity;
            SetDefaultAdditionalData(3);
        }

        /// <summary>
        /// This constructor is used internally and makes sense only for inheritance purposes.
        /// </summary>
        protected internal Brep(Face[] faces, Face[][] inners)
            : this()
        {
            baseFaces = faces;

            if (inners != null)
                innerFaces = inners;
        }

        /// <summary>
        /// Cloning constructor.
        /// </summary>
        protected Brep(Brep another, bool keepTessellation = false)
            : base(another, keepTessellation)
        {
            // The clone is deep. Vertices, edges and faces are copied one by one, so editing the
            // clone's topology never changes the source. keepTessellation also carries over the
            // edges' tessellation.
            tolerance = another.tolerance;

            _vertices = new Point3D[another._vertices.Length];
            for (int i = 0; i < another._vertices.Length; i++)
            {
                _vertices[i] = (Point3D)another._vertices[i].Clone();
            }

            edgeStore = new Edge[another.edgeStore.Length];
            for (int i = 0; i < another.edgeStore.Length; i++)
            {
                edgeStore[i] = keepTessellation ? (Edge)another.edgeStore[i].CloneWithTessellation() : (Edge)another.edgeStore[i].Clone();
            }

            baseFaces = CloneFaces(another.baseFaces, keepTessellation);

            innerFaces = new Face[another.innerFaces.Length][];
            for (int i = 0; i < another.innerFaces.Length; i++)
            {
                innerFaces[i] = CloneFaces(another.innerFaces[i], keepTessellation);
            }

            SilhouettesDrawingMode = another.SilhouettesDrawingMode;
        }

        /// <summary>
        /// Surrogate constructor for serialization.
        /// </summary>
        protected internal Brep(BrepSurrogate surrogate)
            : this(surrogate.GetVertices() ?? Array.Empty<Point3D>(), surrogate.GetEdges() ?? Array.Empty<Edge>(), surrogate.GetFaces() ?? Array.Empty<Face>(),
                false, surrogate.GetInners(), false, false, tolerance : surrogate.GetRebuildTolerance())
        { }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        public Brep(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            // The keys must match the ones used when the object is serialized, or GetValue fails.
            _vertices = (Point3D[])info.GetValue(StringTable.GetString(-1373349792), typeof(Point3D[]));
            edgeStore = (Edge[])info.GetValue(StringTable.GetString(-1373354031), typeof(Edge[]));
            baseFaces = (Face[])info.GetValue(StringTable.GetString(-1373349805), typeof(Face[]));
            innerFaces = (Face[][])info.GetValue(StringTable.GetString(-1373349817), typeof(Face[][]));
            silhouetteMode = (silhouettesDrawingType)info.GetValue(StringTable.GetString(-1373349832), typeof(silhouettesDrawingType));
        }

        /// <summary>
        /// Deletes the loops that the element's Loops flags mark false, together with their edges
        /// and those edges' end vertices. The arrays are then compacted and every index that points
        /// into them is renamed. elements[i][j] is read for face i and loop j of the selected
        /// shell.
        /// </summary>
        public void Remove(TopologyElement element)
        {
            // Shell 0 is the outer face array. Shell n uses innerFaces[n - 1].
            Face[] aff = element.Shell > 0 ? innerFaces[element.Shell - 1] : baseFaces;
            var elements = element.Loops;

            for (int i = 0; i < aff.Length; i++)
            {
                var lps = aff[i].Loops;
                var els = new List<Loop>(lps.Length);

                // A false flag drops the loop. Its edges and end vertices are nulled in place, and
                // the compaction below removes them.
                for (int j = 0; j < lps.Length; j++)
                    if (!elements[i][j])
                    {
                        foreach (var ore in lps[j].Segments)
                            if (edgeStore[ore.CurveIndex] != null)
                            {
                                _vertices[edgeStore[ore.CurveIndex].StartPointIndex] = null;
                                _vertices[edgeStore[ore.CurveIndex].EndPointIndex] = null;
                                edgeStore[ore.CurveIndex] = null;
                            }
                    }
                    else
                        els.Add(lps[j]);

                // A face with no kept loops is removed. A face that keeps only some loops is
                // cloned before its Loops are replaced, so the original face object is left
                // unchanged.
                if (els.Count == 0)
                    aff[i] = null;
                else if (els.Count != lps.Length)
                {
                    aff[i] = (Face) aff[i].Clone();
                    aff[i].Loops = els.ToArray();
                }
            }

            NullMap fMap = default;
            // RemoveNulls compacts the array and fills a map from old to new index. For example,
            // [a, null, b] becomes [a, b], and old index 2 maps to 1.
            aff = aff.RemoveNulls(null, ref fMap);

            NullMap eMap = default;
            edgeStore = edgeStore.RemoveNulls(null, ref eMap);

            NullMap vMap = default;
            _vertices = _vertices.RemoveNulls(null, ref vMap);

            // Vertex parents hold edge indices, so each one is renamed through the edge map.
            for (int i = 0; i < _vertices.Length; i++)
            {
                var vertex = (Vertex)_vertices[i];
                for (int j = 0; j < vertex.Parents.Length; j++)
                {
                    var p = vertex.Parents[j];
                    vertex.Parents[j] = eMap[p];
                }
            }
            
            for (int i = 0; i < edgeStore.Length; i++)
            {
                var edge = edgeStore[i];
                edge.StartPointIndex = vMap[edge.StartPointIndex];
                edge.EndPointIndex = vMap[edge.EndPointIndex];

                // Only the selected shell's face array was compacted. Face parents of edges in
                // other shells keep their indices.
                if (edge.ShellIndex == element.Shell)
                {
                    edge.Parents[0] = fMap[edge.Parents[0]];
                    if (edge.Parents.Length > 1 && edge.Parents[1] > 0)
                        edge.Parents[1] = fMap[edge.Parents[1]];
                }
            }

            if (element.Shell == 0)
                baseFaces = aff;
            else
                innerFaces[element.Shell - 1] = aff;

            // Edges are shared by all shells, so segment and trimming indices are remapped in
            // every shell, not just the one that was edited.
            RemapEdgeIndices(baseFaces, eMap);
            foreach (var ls in innerFaces)
                RemapEdgeIndices(ls, eMap);

            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>
        /// Renames edge references in two places: the loop segments' CurveIndex and the EdgeIndex
        /// of every trimming curve of the face's parametric surfaces. Both must stay in step with
        /// the edge store.
        /// </summary>
        void RemapEdgeIndices(Face[] affected, NullMap eMap)
        {
            foreach (var face in affected)
            {
                foreach (var loop in face.Loops)
                {
                    for (int i = 0; i < loop.Segments.Length; i++)
                        loop.Segments[i].CurveIndex = eMap[loop.Segments[i].CurveIndex];
                }

                if (face.Parametric != null)
                {
                    foreach (var surface in face.Parametric)
                    {
                        foreach (var composite in surface.Trimming.ContourList)
                        {
                            foreach (var curve in composite.GetIndividualCurves())
                            {
                                curve.EdgeIndex = eMap[curve.EdgeIndex];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects candidates from the outer shell first, labelled 0. Inner shell i is labelled i
        /// + 1, the same numbering that Remove reads.
        /// </summary>
        public TopologyElement[] GetRemovableElements()
        {
            var list = new List<TopologyElement>();
            list.AddRange(CollectRemovableElements(Faces, 0));
            for (int i = 0; i < innerFaces.Length; i++)
                list.AddRange(CollectRemovableElements(innerFaces[i], i + 1));
            return list.ToArray();
        }

        IEnumerable<TopologyElement> CollectRemovableElements(Face[] lst, int shellIndex)
        {
            HashSet<TopologyElement> s = new HashSet<TopologyElement>();
            for (int i = 0; i < lst.Length; i++)
            {
                var fc = lst[i];
                // Loop 0 is never offered. Only faces with at least two loops produce candidates,
                // starting from loop 1.
                if (fc.Loops.Length >= 2)
                    for (var j = 1; j < fc.Loops.Length; j++)
                    {
                        var tp = new TopologyElement(this, shellIndex, i, j);
                        // A candidate is kept only if it has inner faces and touches no more faces
                        // than the shell holds. The HashSet merges elements that compare equal.
                        if (tp.InnerFaces.Count != 0 && tp.InnerFaces.Count + tp.BoundaryFaces.Count <= lst.Length)
                            s.Add(tp);
                    }
            }

            return s.ToArray();
        }

        /// <summary>
        /// Extrudes the region once and lays copies out on a numberX × numberY grid along the
        /// plane's X and Y axes. The copies are joined as separate pieces of one Brep and are not
        /// merged.
        /// </summary>
        static Brep BuildExtrudePattern(Region region, Interval amount, double draftAngleInRadians, Plane basePln, double spacingX, int numberX, double spacingY, int numberY, double brepTolerance)
        {
            if (brepTolerance == 0d)
                brepTolerance = 1e-3;
            
            var axisx = basePln.AxisX;
            var axisy = basePln.AxisY;

            var base3d = region.ExtrudeAsBrep(amount, draftAngleInRadians, brepTolerance);
            // Flags are reset on the base solid before cloning, so every copy starts from the same
            // state.
            ResetTopologyFlags(base3d.Vertices, base3d.Edges, base3d.Faces, new Face[0][], true);

            var vertices = new List<Point3D>(base3d.Vertices.Length * numberX * numberY);
            var edges = new List<Edge>(base3d.Edges.Length * numberX * numberY);
            var faces = new List<Face>(base3d.Faces.Length * numberX * numberY);

            vertices.AddRange(base3d.Vertices);
            edges.AddRange(base3d.Edges);
            faces.AddRange(base3d.Faces);

            int vertCount = base3d.Vertices.Length;
            int edgeCount = base3d.Edges.Length;

            int pos = 0;
            for (int i = 0; i < numberX; i++)
            {
                for (int j = 0; j < numberY; j++)
                {
                    // Cell (0, 0) is the base solid already added above, so pos counts only the
                    // copies. A 2 × 3 grid gives pos 1 to 5, for six instances in total.
                    if (i != 0 || j != 0)
                    {
                        pos++;
                        // Each copy is a fresh clone. Translating the clone leaves base3d in place
                        // for the next cell.
                        var newBrep = (Brep)base3d.Clone();
                        newBrep.Translate(spacingX * i * axisx);
                        newBrep.Translate(spacingY * j * axisy);

                        vertices.AddRange(newBrep.Vertices);

                        for (int k = 0; k < newBrep.Edges.Length; k++)
                        {
                            // Shifts vertex indices past every earlier instance. With 8 vertices
                            // per instance and pos 3, start index 2 becomes 26.
                            newBrep.Edges[k].StartPointIndex += vertCount * pos;
                            newBrep.Edges[k].EndPointIndex += vertCount * pos;
                            edges.Add(newBrep.Edges[k]);
                        }

                        for (int k = 0; k < newBrep.Faces.Length; k++)
                        {
                            foreach (var loop in newBrep.Faces[k].Loops)
                                for (int h = 0; h < loop.Segments.Length; h++)
                                    loop.Segments[h].CurveIndex += edgeCount * pos;

                            faces.Add(newBrep.Faces[k]);
                        }
                    }
                }
            }

            // The public constructor runs cleanup, so vertex-to-edge and edge-to-face links are
            // rebuilt for the combined arrays.
            return new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray(), null, brepTolerance);
        }

        Brep BuildExtrudePatternAuto(Region region, double amount, Plane basePln, double spacingX, int numberX, double spacingY, int numberY, double brepTolerance)
        {
            // The interval covers this solid's whole extent along the region plane's normal,
            // widened by an Epsilon fraction of that span. For example, min −2 and max 8 give a
            // span of 10, so each end moves out by 10 × Epsilon.
            GetPlaneExtents(region.Plane, out var min, out var max);
            double offset = (max - min) * Utility.Epsilon;
            var interv = new Interval(min - offset, max + offset);
            if (brepTolerance == 0d)
                brepTolerance = 1e-3;
            return BuildExtrudePattern(region, interv, amount, basePln, spacingX, numberX, spacingY, numberY, brepTolerance);
        }

        internal static Brep BuildRevolvePattern(Region region, Interval amount, double draftAngleInRadians, Vector3D axis, Point3D center, double angleInRadians, int number, double brepTolerance)
        {
            if (brepTolerance == 0d)
                brepTolerance = 1e-3;

            // The total sweep, angle × number, may not exceed a full turn (2π). For example, 7
            // copies at 1 radian each (7 > 6.283) throw.
            if (angleInRadians * number > 6.283185307180586)
                throw new EyeshotException(StringTable.GetString(-1373349861));
            
            var base3d = region.ExtrudeAsBrep(amount, draftAngleInRadians, brepTolerance);
            ResetTopologyFlags(base3d.Vertices, base3d.Edges, base3d.Faces, new Face[0][], true);

            var vertices = new List<Point3D>(base3d.Vertices.Length * number);
            var edges = new List<Edge>(base3d.Edges.Length * number);
            var faces = new List<Face>(base3d.Faces.Length * number);

            vertices.AddRange(base3d.Vertices);
            edges.AddRange(base3d.Edges);
            faces.AddRange(base3d.Faces);

            int vertCount = base3d.Vertices.Length;
            int edgeCount = base3d.Edges.Length;

            int pos = 0;
            // j starts at 1 because the unrotated base solid is instance 0. Copy j is rotated by j
            // × angleInRadians about the axis through center.
            for (int j = 1; j < number; j++)
            {
                pos++;
                var newBrep = (Brep)base3d.Clone();
                newBrep.Rotate(angleInRadians * j, axis, center);
                vertices.AddRange(newBrep.Vertices);
                
                for (int k = 0; k < newBrep.Edges.Length; k++)
                {
                    // The offsets follow the same rule as in the grid pattern: each copy's vertex
                    // and edge indices are shifted past all earlier copies.
                    newBrep.Edges[k].StartPointIndex += vertCount * pos;
                    newBrep.Edges[k].EndPointIndex += vertCount * pos;
                    edges.Add(newBrep.Edges[k]);
                }

                for (int k = 0; k < newBrep.Faces.Length; k++)
                {
                    foreach (var loop in newBrep.Faces[k].Loops)
                        for (int h = 0; h < loop.Segments.Length; h++)
                            loop.Segments[h].CurveIndex += edgeCount * pos;

                    faces.Add(newBrep.Faces[k]);
                }
            }

            return new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray(), null, brepTolerance);
        }

        Brep BuildRevolvePatternAuto(Region region, double amount, Vector3D axis, Point3D center, double angleInRadians, int number, double brepTolerance)
        {
            // Uses the same padded extent along the plane normal as the extrude variant.
            GetPlaneExtents(region.Plane, out double min, out double max);
            double offset = (max - min) * Utility.Epsilon;
            var interv = new Interval(min - offset, max + offset);
            if (brepTolerance == 0d)
                brepTolerance = 1e-3;
            return BuildRevolvePattern(region, interv, amount, axis, center, angleInRadians, number, brepTolerance);
        }
    }
}
