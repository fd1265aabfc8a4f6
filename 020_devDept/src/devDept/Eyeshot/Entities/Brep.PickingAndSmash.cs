/*
 * Implements a Brep's selection tests, closest-vertex and closest-triangle searches, conversion of
 * its faces into STEP surface descriptors, and a "smash" that lays each face's trimming region
 * flat in a document. The selection overrides run the matching test on each outer-shell face
 * tessellation and record the Brep as one selected leaf. The closest searches also walk each inner
 * shell, tagging hits with face index and shell number (0 for the outer shell, j + 1 for
 * innerFaces[j]). For export, BuildSurfaceDescriptors numbers loop edges through a shared counter,
 * builds each untrimmed surface with BuildFaceFromSurface and then bounds it with those edge
 * loops.
 */
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;

namespace devDept.Eyeshot.Entities {
    #region Brep class
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable {

        /// <summary>
        /// Indicates if this entity is inside or crossing the polygon (2D contour established by mouse) pointed by data params.
        /// </summary>
        protected internal override bool InsideOrCrossingScreenPolygon(ScreenPolygonParams data) {
            // EvaluateIntersectTriangles acts as a gate: when it fails, no face tessellation is
            // tested and the result is false.
            if (EvaluateIntersectTriangles(data)) {
                // The flag stays raised while the per-face tests run on the shared data and is
                // lowered on every exit path, so it is never left set. It is lowered before
                // AddSelectedItemLeaf, so the Brep records itself once.
                data.ForceSkipLeafAdd = true;
                // Only the outer-shell faces are tested here. One face that is inside or crossing
                // is enough for a hit.
                foreach (Face face in baseFaces) {
                    if (face.Tessellation.InsideOrCrossingScreenPolygon(data)) {
                        data.ForceSkipLeafAdd = false;
                        AddSelectedItemLeaf(data);
                        return true;
                    }
                }
                data.ForceSkipLeafAdd = false;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Applies an all-of rule: the first face failing hitFaceMethod makes the result false with
        /// no leaf added. If baseFaces is empty, the loop never runs, so the result is true and the
        /// leaf is added.
        /// </summary>
        bool TestAllFaces(FacePredicate hitFaceMethod, FrustumParams data) {
            data.ForceSkipLeafAdd = true;
            foreach (Face face in baseFaces) {
                if (!hitFaceMethod(face)) {
                    data.ForceSkipLeafAdd = false;
                    return false;
                }
            }
            data.ForceSkipLeafAdd = false;
            AddSelectedItemLeaf(data);
            return true;
        }

        /// <summary>
        /// Indicates if all this object vertices are inside the frustum volume
        /// </summary>
        protected internal override bool AllVerticesInFrustum(FrustumParams data) {
            FrustumParams data2 = data;
            // The lambda captures the local data2, which refers to the same params object passed
            // to TestAllFaces, so both work on the same flag state.
            return TestAllFaces((Face f) => {
                return f.Tessellation.AllVerticesInFrustum(data2);
            }, data2);
        }

        /// <summary>
        /// Indicates if this object vertices are inside the screen polygon (2D contour established by mouse) pointed by data params.
        /// </summary>
        protected internal override bool AllVerticesInScreenPolygon(ScreenPolygonParams data) {
            ScreenPolygonParams data2 = data;
            // As in AllVerticesInFrustum, every outer-shell face must have all its vertices inside
            // the polygon for the Brep to count as selected.
            return TestAllFaces((Face f) => {
                return f.Tessellation.AllVerticesInScreenPolygon(data2);
            }, data2);
        }

        /// <summary>
        /// Indicates if the triangles crossing the segment pointed by data params
        /// </summary>
        protected internal override bool ThroughTriangle(FrustumParams data) {
            // The first face whose triangles the segment crosses selects the whole Brep. The
            // remaining faces are not tested.
            data.ForceSkipLeafAdd = true;
            foreach (Face face in baseFaces) {
                if (face.Tessellation.ThroughTriangle(data)) {
                    data.ForceSkipLeafAdd = false;
                    AddSelectedItemLeaf(data);
                    return true;
                }
            }
            data.ForceSkipLeafAdd = false;
            return false;
        }

        /// <summary>
        /// Indicates if the triangles crossing the screen polygon (2D contour established by mouse) pointed by data params.
        /// </summary>
        protected internal override bool ThroughTriangleScreenPolygon(ScreenPolygonParams data) {
            // Same any-face rule as ThroughTriangle, but against the screen polygon instead of the
            // frustum segment.
            data.ForceSkipLeafAdd = true;
            foreach (Face face in baseFaces) {
                if (face.Tessellation.ThroughTriangleScreenPolygon(data)) {
                    data.ForceSkipLeafAdd = false;
                    AddSelectedItemLeaf(data);
                    return true;
                }
            }
            data.ForceSkipLeafAdd = false;
            return false;
        }

        /// <summary>
        /// Intersects the segment against the faces of the Brep.
        /// </summary>
        public IList<HitTriangle> FindClosestTriangle(Transformation transf, Segment3D seg) {
            // Hits are keyed by the double returned by Utility.FindClosestTriangle, so the
            // returned Values come out in ascending key order. Two hits with the same key keep
            // only the one written last.
            SortedList<double, HitTriangle> hit = new SortedList<double, HitTriangle>();

            // Find triangles of faces
            CollectClosestTriangles(baseFaces, transf, seg, 0, hit);

            // Find triangles of holes
            for (int j = 0; j < innerFaces.Length; j++) {
                // Inner shells are numbered from 1 so they cannot be confused with the outer
                // shell, which uses 0.
                CollectClosestTriangles(innerFaces[j], transf, seg, j + 1, hit);
            }

            // Returns the SortedList's live Values view, not a separate copy.
            return hit.Values;
        }

        /// <summary>
        /// Adds each face's triangle hits to the shared sorted list. The per-face result is rebuilt
        /// so its HitTriangle also carries the face index i and the shell number.
        /// </summary>
        void CollectClosestTriangles(Face[] facesArray, Transformation transf, Segment3D seg, int shellOrElementCount, SortedList<double, HitTriangle> hit) {
            for (int i = 0; i < facesArray.Length; i++) {
                double[] points = facesArray[i].Tessellation.GetPoints();

                foreach (KeyValuePair<double, HitTriangle> pair in Geometry.Utility.FindClosestTriangle(transf, seg, points, facesArray[i].Tessellation.GetTriangles())) {
                    // Indexer assignment rather than Add, so an equal key overwrites an earlier
                    // entry instead of throwing.
                    hit[pair.Key] = new HitTriangle(pair.Value.IntersectionPoint, pair.Value.TriangleIndex, i, shellOrElementCount);
                }
            }
        }

        #region Methods

        /// <summary>
        /// Gathers candidate vertices from the outer shell (shell 0) and then from each inner shell
        /// (index + 1) into data.ClosestVertices.
        /// </summary>
        internal override void FindClosestVertices(FindClosestVerticesParams data, int screenHaloPixelThreshold) {
            // Shells
            CollectClosestVertices(data, baseFaces, 0, screenHaloPixelThreshold);

            // Voids
            for (int i = 0; i < innerFaces.Length; i++) {
                CollectClosestVertices(data, innerFaces[i], i + 1, screenHaloPixelThreshold);
            }
        }

        static void CollectClosestVertices(FindClosestVerticesParams data, Face[] faces, int shellOrElementCount, int screenHaloPixelThreshold) {
            for (int i = 0; i < faces.Length; i++) {
                FastMesh mesh = faces[i].Tessellation;
                // Remembers the list length before this face's search, so only the entries this
                // mesh appends get tagged. For example, if the count is 5 and the mesh adds 2,
                // entries 5 and 6 get face i.
                int c = data.ClosestVertices.Count;
                mesh.FindClosestVertices(data, screenHaloPixelThreshold);
                for (int j = c; j < data.ClosestVertices.Count; j++) {
                    HitVertex hitVertex = data.ClosestVertices[j];
                    hitVertex.FaceIndex = i;
                    hitVertex.ShellOrElementIndex = shellOrElementCount;
                }
            }
        }

        /// <summary>
        /// Searches every shell for the single closest vertex. Each face that reports a hit updates
        /// the tags on data.ClosestVertex.
        /// </summary>
        internal override bool FindClosestVertex(FindClosestVertexParams data, int screenHaloPixelThreshold) {

            var result = FindClosestVertexInFaces(data, baseFaces, 0, screenHaloPixelThreshold);

            // Voids
            for (int i = 0; i < innerFaces.Length; i++) {
                // The non-short-circuit |= makes sure each inner shell is still searched after an
                // earlier hit.
                result |= FindClosestVertexInFaces(data, innerFaces[i], i + 1, screenHaloPixelThreshold);
            }

            return result;
        }

        static bool FindClosestVertexInFaces(FindClosestVertexParams data, Face[] faces, int shellOrElementCount, int screenHaloPixelThreshold) {
            var result = false;
            for (int i = 0; i < faces.Length; i++) {
                // Each true result retags data.ClosestVertex with this face and shell, so the tags
                // follow whichever face last reported a hit.
                if (faces[i].Tessellation.FindClosestVertex(data, screenHaloPixelThreshold)) {
                    data.ClosestVertex.FaceIndex = i;
                    data.ClosestVertex.ShellOrElementIndex = shellOrElementCount;
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds one bounded surface descriptor per face. It appends a PortalItem to
        /// pmiContainer.OrientedEdges for every loop segment, and edgeIndex is a counter shared
        /// with the caller across calls. For example, if edgeIndex starts at 10 and a face has
        /// loops of 4 and 3 segments, the loops get 10–13 and 14–16, and edgeIndex ends at 17.
        /// </summary>
        List<DatumEntry> BuildSurfaceDescriptors(Face[] facesArray, PmiContainer pmiContainer, ref int edgeIndex) {

            var entityFaces = new List<DatumEntry>();
            for (int i = 0; i < facesArray.Length; i++) {
                var singleWallBreps = facesArray[i];
                // Each loop becomes a ZoneItem of the edge numbers just assigned, and its sense is
                // kept at the same index.
                var loops = new ZoneItem[singleWallBreps.Loops.Length];
                var senseLoops = new bool[singleWallBreps.Loops.Length];
                for (int j = 0; j < singleWallBreps.Loops.Length; j++) {
                    var loop = singleWallBreps.Loops[j];
                    var edgesIndicesLoop = new int[loop.Segments.Length];
                    for (int k = 0; k < loop.Segments.Length; k++) {
                        var segment = loop.Segments[k];
                        // Records the new edge number together with the segment's curve index and
                        // orientation.
                        pmiContainer.OrientedEdges.Add(new PortalItem(edgeIndex, segment.CurveIndex, segment.Sense));
                        edgesIndicesLoop[k] = edgeIndex;
                        edgeIndex++;
                    }
                    loops[j] = new ZoneItem(edgesIndicesLoop);
                    senseLoops[j] = loop.Sense;
                }

                // The surface is built with null trim loops, so loops are attached only through
                // Bound below. This also means the near-flat cone branch, which needs trim loops,
                // is skipped on this path.
                var nurbsSurface = BuildFaceFromSurface(singleWallBreps.Surface, null, singleWallBreps.Sense);
                var croppedFace = nurbsSurface.Bound(loops, senseLoops);
                if (singleWallBreps.Color.HasValue) {
                    croppedFace.rgb = Geometry.Utility.ColorToDoubleArray(singleWallBreps.Color.Value);
                }
                // An external id is set only for a non-empty translation name, after passing it
                // through WriteSTEP.SanitizeBlockName.
                if (singleWallBreps.TranslationID != null && !string.IsNullOrEmpty(singleWallBreps.TranslationID.Name)) {
                    croppedFace.external_id = WriteSTEP.SanitizeBlockName(singleWallBreps.TranslationID.Name);
                }
                if (singleWallBreps.FaceData is PmiData pmiData) {
                    croppedFace.pmiData = pmiData;
                }
                entityFaces.Add(croppedFace);
            }

            return entityFaces;
        }

        /// <summary>
        ///  Converts the input surface to a nurbssurface so it can be saved in STEP format.
        /// </summary>
        static DatumEntry BuildFaceFromSurface(AnalyticSurf analyticSurface, ICurve[] trimLoops, bool sense) {
            // Converts each supported analytic surface into a DatumEntry of the matching kind,
            // applies the sense, and attaches the trim loops. Any other surface type throws
            // ArgumentOutOfRangeException.
            var convertedEntity = new DatumEntry();

            switch (analyticSurface) {
                case NurbsSurf nurbsSurfEntity: {
                    var cps = new List<List<Shipment>>();
                    // The two dimensions of the ControlPoints grid give the point counts in U and
                    // V.
                    int nurbsUDegree = nurbsSurfEntity.ControlPoints.GetLength(0);
                    int nurbsVDegree = nurbsSurfEntity.ControlPoints.GetLength(1);
                    for (int j = 0; j < nurbsUDegree; j++) {
                        var row = new List<Shipment>();
                        for (int k = 0; k < nurbsVDegree; k++) {
                            var point = nurbsSurfEntity.ControlPoints[j, k];
                            // Divides by W to turn the weighted control point into its Cartesian
                            // position and keeps W as the weight. For example, (2, 4, 6, W=2)
                            // becomes (1, 2, 3) with weight 2.
                            row.Add(new Shipment(point.X / point.W, point.Y / point.W, point.Z / point.W, point.W));
                        }

                        cps.Add(row);
                    }

                    convertedEntity.CreateBSplineSurface(nurbsSurfEntity.DegreeU, nurbsSurfEntity.DegreeV, new List<double>(nurbsSurfEntity.KnotVectorU), new List<double>(nurbsSurfEntity.KnotVectorV), cps);
                    convertedEntity.ForceSense(sense);
                    Surface.SetLoopsVertices(trimLoops, convertedEntity);
                }
                break;
                case devDept.Geometry.ConicalSurf conicalSurf:  {
                    var plane = conicalSurf.Plane;
                    // When the half angle is within SmallEps of 90°, the cone is flat. If trim
                    // loops are present, its boundary's V isocurve at the low U is revolved about
                    // the plane's axis instead.
                    if (Math.PI / 2 - Math.Abs(conicalSurf.HalfAngle) < Geometry.Utility.SmallEps && null != trimLoops) {
                        conicalSurf.GetBoundary(trimLoops,out var externalBoundary);
                        Surface boundarySurface = externalBoundary;
                        var iso = boundarySurface.IsocurveV(boundarySurface.DomainU.Low);
                        convertedEntity = BuildRevolvedFace(plane, iso, trimLoops, sense); // treat it as a (planar) revolved surface
                    } else {
                        var radius = conicalSurf.Radius;
                        var halfAngle = conicalSurf.HalfAngle;
                        var axisZ = (Vector3D)plane.AxisZ.Clone();
                        // A half angle in excess of 90 just switches the cone upside down. A negative half-angle results in the axis pointing that way instead.
                        if (halfAngle < 0) {
                            // The half angle is brought into the 0–90° range by flipping the axis
                            // and sense. For example, −30° becomes 150° with the sense flipped,
                            // then the next step turns it into 30° with the axis negated and the
                            // sense flipped back.
                            halfAngle = Math.PI + halfAngle;
                            sense = !sense;
                        }
                        // A half angle above 90° is the same cone with the axis reversed, so it is
                        // mirrored to 180° minus the angle and the sense is toggled.
                        if (halfAngle > Math.PI / 2) {
                            halfAngle = Math.PI - halfAngle;
                            axisZ.Negate();
                            sense = !sense;
                        }

                        // The adjusted axisZ is a clone, so negating it leaves the source plane
                        // unchanged.
                        convertedEntity.CreateConicalSurface(plane.Origin.ToArray(), axisZ.ToArray(), plane.AxisX.ToArray(), radius, halfAngle);
                        convertedEntity.ForceSense(sense);
                        Surface.SetLoopsVertices(trimLoops, convertedEntity);
                    }
                    break;
                }
                case devDept.Geometry.SphericalSurf sphericalSurf:
                    var plane1 = sphericalSurf.Plane;
                    convertedEntity.CreateSphericalSurface(plane1.Origin.ToArray(), sphericalSurf.Radius, plane1.AxisZ.ToArray(), plane1.AxisX.ToArray());
                    convertedEntity.ForceSense(sense);
                    Surface.SetLoopsVertices(trimLoops, convertedEntity);
                    break;
                case devDept.Geometry.CylindricalSurf cylindricalSurf:
                    var plane2 = cylindricalSurf.Plane;
                    convertedEntity.CreateCylindricalSurface(plane2.Origin.ToArray(), plane2.AxisZ.ToArray(), plane2.AxisX.ToArray(), cylindricalSurf.Radius);
                    convertedEntity.ForceSense(sense);
                    Surface.SetLoopsVertices(trimLoops, convertedEntity);
                    break;
                case devDept.Geometry.RevolvedSurf revolvedSurf:
                    convertedEntity = BuildRevolvedFace(revolvedSurf.Plane, revolvedSurf.Generatrix, trimLoops, sense);
                    break;
                case devDept.Geometry.ToroidalSurf toroidalSurface:
                    // The torus type is worked out from the two radii. Only the Lemon case passes
                    // the extra true argument to CreateToroidalSurface.
                    var torusType = ToroidalSurface.GetTorusType(toroidalSurface.MajorRadius, toroidalSurface.MinorRadius);
                    var plane3 = toroidalSurface.Plane;
                    if (torusType == Entities.torusType.Lemon) {
                        convertedEntity.CreateToroidalSurface(plane3.Origin.ToArray(), toroidalSurface.MajorRadius, toroidalSurface.MinorRadius, plane3.AxisZ.ToArray(), plane3.AxisX.ToArray(), true);
                    } else {
                        convertedEntity.CreateToroidalSurface(plane3.Origin.ToArray(), toroidalSurface.MajorRadius, toroidalSurface.MinorRadius, plane3.AxisZ.ToArray(), plane3.AxisX.ToArray());
                    }
                    convertedEntity.ForceSense(sense);
                    Surface.SetLoopsVertices(trimLoops, convertedEntity);
                    break;

                case devDept.Geometry.PlanarSurf planarSurf:
                    var plane4 = planarSurf.Plane;
                    convertedEntity.CreatePlanarSurface(plane4.Origin.ToArray(), plane4.AxisZ.ToArray(), plane4.AxisX.ToArray());
                    convertedEntity.ForceSense(sense);
                    Surface.SetLoopsVertices(trimLoops, convertedEntity);
                    break;
                case devDept.Geometry.TabulatedSurf tabulatedSurf:
                    // The directrix is passed trimmed, and the generatrix is split into length and
                    // unit direction. For example, a generatrix of (0, 0, 5) gives scale 5 and dir
                    // (0, 0, 1).
                    var curveTrimmed = TrimCurve.GetTrimmedCurve(tabulatedSurf.Directrix);
                    var scale = tabulatedSurf.Generatrix.Length;
                    var direction = (Vector3D)tabulatedSurf.Generatrix.Clone();
                    direction.Normalize();
                    var dir = direction.ToArray();
                    convertedEntity.CreateTabulatedCone(ref curveTrimmed, ref scale, ref dir);
                    convertedEntity.ForceSense(sense);
                    Surface.SetLoopsVertices(trimLoops, convertedEntity);
                    break;
                default:
                    // Any surface type without a case above ends here, with its runtime type in
                    // the message.
                    throw new ArgumentOutOfRangeException("surface", "Surface type not supported (" + analyticSurface.GetType() + ")");
            }

            return convertedEntity;
        }

        /// <summary>
        /// Converts the generatrix revolved about the plane's origin and Z axis into a NURBS
        /// descriptor and attaches trim loops. Both the revolved case and the flat-cone case use
        /// it.
        /// </summary>
        static DatumEntry BuildRevolvedFace(Plane plane, ICurve generatrix, ICurve[] trimLoops, bool sense) {

            DatumEntry convertedEntity = RevolvedSurface.ToNurbsSurface(generatrix, plane.Origin, plane.AxisZ, sense);
            Surface.SetLoopsVertices(trimLoops, convertedEntity);
            return convertedEntity;
        }
        #endregion
        #region Smash

        /// <summary>
		/// Explode this Brep into the constituent Regions at the specified Workspace - Layout.
		/// </summary>
		/// <param name="ws">The IWorkspace containing a Layout (where the entities should be added).</param>
		/// <param name="layerIndex">The index of the Layer where to add generated entities.</param>
		public void Smash(IWorkspace ws, int layerIndex) {
            // Delegates to the Document overload.
            Smash(ws.Document, layerIndex);
        }

        /// <summary>
		/// Explode this Brep into the constituent Regions. 
		/// </summary>
		/// <param name="document">The document to which the paperspace entities have to be added.</param>
		/// <param name="layerIndex">The index of the Layer where to add generated entities.</param>
		public void Smash(Document document, int layerIndex) {
            // Turns the layer index into that layer's name and delegates to the name-based
            // overload.
            Smash(document, document.Layers[layerIndex].Name);
        }

        /// <summary>
        /// Explode this Brep into the constituent Regions at the specified Workspace - Layout.
		/// </summary>
		/// <param name="ws">The IWorkspace containing a Layout (where the entities should be added).</param>
		/// <param name="layerName">The name of the Layer where to add generated entities. If not specified a layer "default" is created. If the layer does not exist - will be created.</param>
		public void Smash(IWorkspace ws, string layerName = "default") {
            // Delegates to the Document overload with the same layer name.
            Smash(ws.Document, layerName);
        }

        /// <summary>
		/// Explode this Brep into the constituent Regions.
		/// </summary>
		/// <param name="document">The document to which the paperspace entities have to be added.</param>
		/// <param name="layerName">The name of the Layer where to add generated entities. If not specified a layer "default" is created. If the layer does not exist - will be created.</param>
		public void Smash(Document document, string layerName = "default") {
            // xStep is the running X offset along which each face's flattened region is laid out.
            var xStep = 0.0;
            // Rebuilds the Brep first so the Faces, their Parametric data and the bounding box
            // reflect the current geometry.
            Rebuild(0, true);

            // The model's box diagonal is used as a fixed gap, so the first region starts one
            // diagonal to the right of the model's origin-based layout.
            GetBoundingBox(out var boxMin, out var boxMax, true);
            var size = new Size3D(boxMin, boxMax); 
            var diagonal = size.Diagonal;

            for (int i = 0; i < Faces.Length; i++) {
                var face = Faces[i];
                for (int j = 0; j < face.Parametric.Length; j++) {
                    // Reparametrize yields a surface whose Trimming region is cloned, so the
                    // face's own region is left untouched.
                    Surface.Reparametrize(face.Parametric[j], out var uDom, out var vDom, out var surf);
                    var reg = (Region)surf.Trimming.Clone();
                    // The region is regenerated before its BoxMin and BoxSize are read below.
                    reg.Regen(.1);
                    // Shifts the region so its box minimum sits at the origin, then places it at
                    // the current xStep plus the model diagonal.
                    Vector3D moveToOrigin = reg.BoxMin.AsVector;
                    reg.Translate(-1.0 * moveToOrigin);
                    reg.Translate(xStep + diagonal, 0, 0);

                    
                    // Fill color encodes face sense: orange-red when Sense is true, lime-green
                    // otherwise, both at alpha 150.
                    document.Entities.Add(reg, layerName, Color.FromArgb(150, face.Sense ? Color.OrangeRed : Color.LimeGreen));
                    // Label heights scale with the region's smaller side: one tenth for the face
                    // number, one twentieth for the edge numbers.
                    var textHeight = Math.Min(reg.BoxSize.X, reg.BoxSize.Y);

                    // The face index is drawn at the centre of the region's box.
                    var text = new Text(Plane.XY, Point3D.MidPoint(reg.BoxMax, reg.BoxMin), i.ToString(), textHeight / 10.0, Text.alignmentType.MiddleCenter);
                    // Lifts the label slightly along Z so it sits above the flat region.
                    text.Translate(0, 0, .01);
                    document.Entities.Add(text, layerName,  face.Sense ? Color.OrangeRed : Color.LimeGreen);

                    // Advances by this region's diagonal, so consecutive regions do not overlap
                    // along X.
                    xStep += reg.BoxSize.Diagonal;

                    for (int k = 0; k < reg.ContourList.Count; k++) {
                        foreach (ICurve curve in reg.ContourList[k].GetIndividualCurves()) {
                            var currentCurve = (TrimCurve)curve.Clone();
                            // Curves of faces with false sense are reversed, so the drawn
                            // direction follows the face orientation.
                            if (!face.Sense) { 
                                    currentCurve.Reverse(); 
                            }
                            document.Entities.Add(currentCurve, layerName, Color.Magenta);

                            // Each trim curve is labelled with its EdgeIndex at its domain
                            // midpoint. The text is regenerated so its BoxSize is known before the
                            // offset below.
                            var contourText = new Text(Plane.XY, currentCurve.PointAt(currentCurve.Domain.Mid), currentCurve.EdgeIndex.ToString(), textHeight / 20.0, Text.alignmentType.MiddleCenter);
                            contourText.Regen(new RegenParams(.1, document));
                            // The midpoint tangent is rotated 90° about Z to get an in-plane
                            // normal. The label is pushed out by its largest box side, toward the
                            // side set by the face sense.
                            var tan = currentCurve.TangentAt(currentCurve.Domain.Mid);
                            tan.TransformBy(new Rotation(Math.PI / 2, Vector3D.AxisZ, Point3D.Origin));
                            tan.Normalize();
                            contourText.Translate(tan * contourText.BoxSize.Max * (face.Sense ? -1 : 1));
                            document.Entities.Add(contourText, layerName);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Ordered key for a pair of face addresses: (A, B) and (B, A) are different keys.
        /// </summary>
        internal struct FacePairKey {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FaceAddress First;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal FaceAddress Second;

            public FacePairKey(FaceAddress first, FaceAddress second) {
                First = first;
                Second = second;
            }

            /// <summary>
            /// Compares both addresses position by position using FaceAddress.Equals.
            /// </summary>
            public bool MatchesPair(FacePairKey other) {
                return First.Equals(other.First) && Second.Equals(other.Second);
            }

            /// <summary>
            /// Multiplication binds before XOR, so this is (First hash × 397) XOR Second hash,
            /// which keeps the hash sensitive to order.
            /// </summary>
            public override int GetHashCode() {
                return First.GetHashCode() * 397 ^ Second.GetHashCode();
            }

            /// <summary>
            /// Boxed comparison: null or any non-FacePairKey object is unequal.
            /// </summary>
            public override bool Equals(object obj) {
                if (obj == null) {
                    return false;
                }
                return obj is FacePairKey && MatchesPair((FacePairKey)obj);
            }
        }

        /// <summary>
        /// Identifies a loop on a face within a shell by three integer indices.
        /// </summary>
        internal struct FaceAddress {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int ShellIndex2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int FaceIndex;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal int LoopIndex;

            public override bool Equals(object obj) {
                if (!(obj is FaceAddress)) {
                    return false;
                }
                FaceAddress other = (FaceAddress)obj;
                // Two addresses are equal only when shell, face and loop indices all match.
                if (other.ShellIndex2 == ShellIndex2 && other.FaceIndex == FaceIndex && other.LoopIndex == LoopIndex) {
                    return true;
                }
                return false;
            }
        }
    }
    #endregion
}
