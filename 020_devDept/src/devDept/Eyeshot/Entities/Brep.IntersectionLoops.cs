/*
 * Works out where two solid breps meet. IntersectionLoops returns merged, connected intersection
 * curves with a status, while Intersect only decides whether two solids touch and gathers
 * intersection points. Intersect rules out pairs cheaply first, with bounding boxes, then convex
 * hulls, then per-face analytic intersection data, which sort face pairs into disjoint and
 * unresolved sets before point collection. BuildParametricSurfaces and CreateParametricSurface
 * build a patch grid indexed [shell][face][patch], where shell 0 is Faces and shell k+1 is
 * Inners[k]; AddMatchingTrimCurves reads that grid through edge.ShellIndex and the edge's parent
 * faces. AddMatchingTrimCurves pairs a curve with trim curves on both adjacent faces, orients them
 * consistently and appends them to lists owned by the caller.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        #region Intersection

        /// <summary>
        /// For each parent face of the edge, finds the first trim curve on the other solid's
        /// patches with the same EdgeIndex and matching end points, orients the curve with the two
        /// face normals, builds a trim on this surface, and appends the curve and both trims to
        /// curves, otherTrimCurves and trimCurves in step. It returns false as soon as a parent has
        /// no match or no trim can be built, even when earlier parents already added entries. An
        /// edge with no parents also gives false. Patches must carry a Reparametrized surface, so
        /// the grid must be built with reparametrize set.
        /// </summary>
        private bool AddMatchingTrimCurves(Surface surface, int faceIndex, Surface.PatchGrid[][][] otherPatches, bool swapped, int loopIndex, int shellIndex, List<ICurve> curves, List<ICurve> otherTrimCurves, List<ICurve> trimCurves, List<(FaceAddress First, FaceAddress Second)> facePairs, HashSet<(FaceAddress First, FaceAddress Second)> candidatePairs, ICurve curve, Edge edge, int edgeIndex, double tol, HashSet<(int First, int Second)> disjointPairs)
        {
            TrimCurve otherTrim, trim;
            ICurve curveCopy;
            Curve trimNurbs;
            int patchIndex;
            Curve edgeNurbs;
            bool accept, noVertices, found;
            Surface otherSurface;
            regenType regenMode;
            bool notParallel;
            Vector3D normal, otherNormal, inward;
            Curve otherEdgeCurve, edgeCurve;

            bool added = false;
            // Recorded so every output curve can drop its vertices again when the source had none.
            noVertices = ((Entity)curve).Vertices == null;
            regenMode = ((Entity)curve).RegenMode;
            foreach (int parent in edge.Parents)
            {
                // Each parent needs its own clone because the reversal below changes it; vertices
                // are deep-copied so reversing the copy's array leaves the source's vertices as
                // they were.
                curveCopy = (ICurve)curve.Clone();
                if (!noVertices) { ((Entity)curveCopy).Vertices = Utility.DeepCopy(((Entity)curve).Vertices); }
                else { ((Entity)curveCopy).Regen(RebuildTolerance); }
                // Parent indexes faces inside the edge's own shell, hence the [shell][face]
                // lookup.
                Surface.PatchGrid[] patches = otherPatches[edge.ShellIndex][parent];
                otherTrim = null;
                found = false;
                notParallel = true;
                for (patchIndex = 0; patchIndex < patches.Length; patchIndex++)
                {
                    otherSurface = patches[patchIndex].Reparametrized;
                    foreach (ICurve contour in otherSurface.Trimming.ContourList)
                    {
                        foreach (ICurve item in contour.GetIndividualCurves())
                        {
                            // Search for a trimCurve on this surface which shares the same adjacent edge
                            trimNurbs = (Curve)item.GetNurbsForm().Clone();
                            // The cast needs every individual contour curve to be a TrimCurve; any
                            // other type throws InvalidCastException.
                            edgeNurbs = (Curve)((TrimCurve)item).Edge.GetNurbsForm().Clone();
                            // The length test is relative: for a curve of length 10, the edge
                            // length must lie within 10 * RelativeLengthTol of it.
                            if (trimNurbs.EdgeIndex == edgeIndex && Math.Abs(edgeNurbs.Length() - curveCopy.Length()) <= curveCopy.Length() * Utility.RelativeLengthTol)
                            {
                                bool startMatches, endMatches;

                                // A start match means the edge and curve run the same way, an end
                                // match means they run opposite ways. For example, an edge from A
                                // to B against a curve from B to A gives endMatches, and then the
                                // edge end B is compared with the curve start B.
                                startMatches = Point3D.Distance(edgeNurbs.StartPoint, curveCopy.StartPoint) <= tol;
                                endMatches = Point3D.Distance(edgeNurbs.StartPoint, curveCopy.EndPoint) <= tol;

                                if (startMatches || endMatches)
                                {
                                    if (startMatches)
                                    {
                                        // Only one end coincides, so this trim belongs to another
                                        // edge piece; try the next item.
                                        if (Point3D.Distance(edgeNurbs.EndPoint, curveCopy.EndPoint) > tol) { continue; }
                                    }
                                    else
                                    {
                                        if (Point3D.Distance(edgeNurbs.EndPoint, curveCopy.StartPoint) > tol) { continue; }
                                    }

                                    // Both surfaces are evaluated at the curve start; the return
                                    // values of the inversions are not checked, so the uv results
                                    // are used as given.
                                    otherSurface.PointInversion(curveCopy.StartPoint, tol, out Point2D otherUv);
                                    surface.PointInversion(curveCopy.StartPoint, tol, out Point2D uv);
                                    normal = surface.NormalAt(uv);
                                    otherNormal = otherSurface.NormalAt(otherUv);

                                    // The cross product of the two normals lies along the shared
                                    // edge. Swapping the operands when the roles are swapped
                                    // reverses its sign, so the direction stays tied to which
                                    // solid comes first.
                                    if (!swapped) { inward = Vector3D.Cross(normal, otherNormal); }
                                    else { inward = Vector3D.Cross(otherNormal, normal); }
                                    // Near-parallel normals, as on tangent faces, make the cross
                                    // product close to zero. notParallel then skips the
                                    // trim-orientation check and the list appends, although
                                    // facePairs still records the pair.
                                    if (Vector3D.AreParallel(normal, otherNormal, Utility.AngularTol)) { notParallel = false; }

                                    // It now contains the direction looking at the inside of the part from the current surface's edge
                                    inward.Normalize();

                                    // Check if the curve needs to be reveresed, so that it is compatible with the 
                                    //      trim curve
                                    if (Vector3D.AreOpposite(inward, curveCopy.StartTangent, 0.001))
                                    {
                                        // Reversing changes the parametrization. The vertex array
                                        // is reversed only when the new start is farther from the
                                        // first vertex than Length * RelativeStartTol, so vertices
                                        // already in order are kept.
                                        curveCopy.Reverse();
                                        if (((Entity)curveCopy).Vertices != null
                                            && ((Entity)curveCopy).Vertices.Length != 0
                                            && Point3D.Distance(curveCopy.StartPoint, ((Entity)curveCopy).Vertices[0])
                                                > curveCopy.Length() * Utility.RelativeStartTol)
                                        {
                                            // Tangents stored on the points point along the old
                                            // direction, so they are negated. The exact-type test
                                            // skips any other subclass.
                                            Array.Reverse(((Entity)curveCopy).Vertices);
                                            foreach (Point3D pt in ((Entity)curveCopy).Vertices)
                                            {
                                                if (pt.GetType() == typeof(PointTangent)
                                                    || pt.GetType() == typeof(PointTangentU))
                                                {
                                                    ((PointTangent)pt).Tangent *= -1.0;
                                                }
                                            }
                                        }
                                    }

                                    // If the curves are not parallel, ensure they are not coincident
                                    if (notParallel && new SurfaceTrimmer(otherSurface).TryBuildTrimCurve(curveCopy, tol, out Curve trimmed))
                                    {
                                        // When the trimmed start tangent and start point do not
                                        // coincide with those of trimNurbs, the other face's trim
                                        // runs against the curve and is reversed.
                                        if (!(Vector3D.AreCoincident(trimmed.StartTangent, trimNurbs.StartTangent)
                                            && Utility.PointCoincidence(trimNurbs.StartPoint.AsVector, trimmed.StartPoint.AsVector
                                                , trimNurbs.Length(), out Vector3D lineTrimDif, out double parLenDif
                                                , Utility.AngularTol)))
                                        {
                                            trimNurbs.Reverse();
                                        }
                                    }

                                    // The other face's edge is a NURBS copy of the oriented curve,
                                    // with vertex absence and regen mode carried over from the
                                    // source.
                                    otherEdgeCurve = (Curve)curveCopy.GetNurbsForm().Clone();
                                    if (noVertices) { otherEdgeCurve.Vertices = null; }
                                    otherEdgeCurve.RegenMode = regenMode;

                                    // The owner records the patch index in LoopIndex, the same
                                    // value used to index the patch grid.
                                    otherTrim = (TrimCurve)trimNurbs.ToTrimCurve((ICurve)((Curve)otherEdgeCurve.GetNurbsForm().Clone()));
                                    otherTrim.Owner = new FaceAddress()
                                    {
                                        FaceIndex = parent,
                                        LoopIndex = patchIndex,
                                        ShellIndex2 = edge.ShellIndex
                                    };
                                    otherTrim.IsMatched = true;

                                    found = true;
                                    break;
                                }
                            }
                        }
                        // Only the first matching trim per parent is used; these breaks leave the
                        // contour and patch loops.
                        if (found) { break; }
                    }
                    if (found) { break; }
                }
                // One parent without a match aborts the whole method.
                if (!found) { return false; }

                // Builds this face's trim from the same oriented curve, so both trims share
                // direction.
                SurfaceTrimmer trimmer = new SurfaceTrimmer(surface);
                trim = null;
                if (trimmer.TryBuildTrimCurve(curveCopy, tol, out Curve trimmedCurve))
                {
                    edgeCurve = (Curve)curveCopy.GetNurbsForm().Clone();
                    if (noVertices) { edgeCurve.Vertices = null; }
                    edgeCurve.RegenMode = regenMode;
                    trim = (TrimCurve)((Curve)trimmedCurve.Clone()).ToTrimCurve((ICurve)edgeCurve);
                    trim.Owner = new FaceAddress()
                    {
                        FaceIndex = faceIndex,
                        LoopIndex = loopIndex,
                        ShellIndex2 = shellIndex
                    };
                }
                else
                {
                    return false;
                }

                accept = false;
                // candidatePairs takes precedence. Pairs are stored as (first solid, second
                // solid), hence the swapped branches.
                if (candidatePairs != null)
                {
                    if (!swapped) { accept = candidatePairs.Contains((trim.Owner, otherTrim.Owner)); }
                    else { accept = candidatePairs.Contains((otherTrim.Owner, trim.Owner)); }
                }
                else if (disjointPairs != null)
                {
                    // disjointPairs holds only face indices, so shell and loop are ignored; a pair
                    // is accepted unless its faces were found disjoint.
                    if (!swapped) { accept = !disjointPairs.Contains((trim.Owner.FaceIndex, otherTrim.Owner.FaceIndex)); }
                    else { accept = !disjointPairs.Contains((otherTrim.Owner.FaceIndex, trim.Owner.FaceIndex)); }
                }
                else
                {
                    // At least one of candidatePairs or disjointPairs must be supplied.
                    throw new EyeshotException(StringTable.GetString(-1373346109));
                }
                // Only accepted, non-tangent pairs produce output curves.
                if (accept & notParallel)
                {
                    if (!swapped)
                    {
                        // Each InitialPoint holds the 3D edge end, then the first solid's trim end
                        // XY, then the second solid's; the swapped branch keeps that order by
                        // exchanging trim and otherTrim.
                        otherTrim.StartInitialPoint = new InitialPoint(otherTrim.Edge.StartPoint.X, otherTrim.Edge.StartPoint.Y, otherTrim.Edge.StartPoint.Z, trim.StartPoint.X
                            , trim.StartPoint.Y, otherTrim.StartPoint.X, otherTrim.StartPoint.Y);
                        otherTrim.EndInitialPoint = new InitialPoint(otherTrim.Edge.EndPoint.X, otherTrim.Edge.EndPoint.Y, otherTrim.Edge.EndPoint.Z, trim.EndPoint.X
                            , trim.EndPoint.Y, otherTrim.EndPoint.X, otherTrim.EndPoint.Y);
                        trim.StartInitialPoint = new InitialPoint(trim.Edge.StartPoint.X, trim.Edge.StartPoint.Y, trim.Edge.StartPoint.Z, trim.StartPoint.X
                            , trim.StartPoint.Y, otherTrim.StartPoint.X, otherTrim.StartPoint.Y);
                        trim.EndInitialPoint = new InitialPoint(trim.Edge.EndPoint.X, trim.Edge.EndPoint.Y, trim.Edge.EndPoint.Z, trim.EndPoint.X
                            , trim.EndPoint.Y, otherTrim.EndPoint.X, otherTrim.EndPoint.Y);
                    }
                    else
                    {
                        otherTrim.StartInitialPoint = new InitialPoint(otherTrim.Edge.StartPoint.X, otherTrim.Edge.StartPoint.Y, otherTrim.Edge.StartPoint.Z, otherTrim.StartPoint.X
                            , otherTrim.StartPoint.Y, trim.StartPoint.X, trim.StartPoint.Y);
                        otherTrim.EndInitialPoint = new InitialPoint(otherTrim.Edge.EndPoint.X, otherTrim.Edge.EndPoint.Y, otherTrim.Edge.EndPoint.Z, otherTrim.EndPoint.X
                            , otherTrim.EndPoint.Y, trim.EndPoint.X, trim.EndPoint.Y);
                        trim.StartInitialPoint = new InitialPoint(trim.Edge.StartPoint.X, trim.Edge.StartPoint.Y, trim.Edge.StartPoint.Z, otherTrim.StartPoint.X
                            , otherTrim.StartPoint.Y, trim.StartPoint.X, trim.StartPoint.Y);
                        trim.EndInitialPoint = new InitialPoint(trim.Edge.EndPoint.X, trim.Edge.EndPoint.Y, trim.Edge.EndPoint.Z, otherTrim.EndPoint.X
                            , otherTrim.EndPoint.Y, trim.EndPoint.X, trim.EndPoint.Y);
                    }
                    // Restores the source's vertex absence and regen mode on the returned curve.
                    if (noVertices) { ((Entity)curveCopy).Vertices = null; }
                    ((Entity)curveCopy).RegenMode = regenMode;
                    // The three lists grow together, so index i in each refers to the same
                    // intersection piece.
                    curves.Add(curveCopy);
                    otherTrimCurves.Add(otherTrim);
                    trimCurves.Add(trim);
                }

                // Every matched pair is recorded, including rejected and tangent ones.
                if (!swapped) { facePairs.Add((trim.Owner, otherTrim.Owner)); }
                else { facePairs.Add((otherTrim.Owner, trim.Owner)); }
                added = true;
            }
            return added;
        }

        /// <summary>
        /// Checks whether the circle is coaxial with the cylindrical or tabulated surface.
        /// </summary>
        internal static bool IsCircleCoaxialWithSurface(Surface surface, ICurve curve, double tol)
        {
            Circle circle;
            CylindricalSurface cylinder;
            Circle directrix;
            bool isCylinder = surface is CylindricalSurface;
            bool isTabulated = surface is TabulatedSurface;
            // Only a circle against a cylinder or tabulated surface can qualify; every other
            // combination returns false.
            if ((curve is Circle) && (isCylinder | isTabulated))
            {
                circle = (Circle)curve;
                TabulatedSurface tabulated;
                if (isCylinder)
                {
                    cylinder = (CylindricalSurface)surface;
                    if (Vector3D.AreParallel(cylinder.Axis, circle.Plane.AxisZ))
                    {
                        // The axis is a unit of axis length from the center. The circle center is
                        // projected onto its line, and the distance must be below tol / 10; with
                        // tol 0.01 that is 0.001.
                        var axis = new Segment3D(cylinder.Center, cylinder.Center + cylinder.Axis);
                        double param = axis.Project(circle.Center);
                        if (Point3D.Distance(axis.PointAt(param), circle.Center) < tol / 10.0) { return true; }
                    }
                }
                else if (isTabulated)
                {
                    tabulated = (TabulatedSurface)surface;
                    // A tabulated surface counts only when its directrix is a circle; its axis is
                    // then the directrix plane normal through the directrix center.
                    if (tabulated.Directrix is Circle)
                    {
                        directrix = (Circle)tabulated.Directrix;
                        if (Vector3D.AreParallel(directrix.Plane.AxisZ, circle.Plane.AxisZ))
                        {
                            var directrixAxis = new Segment3D(directrix.Center, directrix.Center + directrix.Plane.AxisZ);
                            double directrixParam = directrixAxis.Project(circle.Center);
                            if (Point3D.Distance(directrixAxis.PointAt(directrixParam), circle.Center) < tol / 10.0) { return true; }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks whether a parent face of the edge contains the given index.
        /// </summary>
        private bool IsEdgeOfFace(int index, Edge edge)
        {
            // Linear scan of each parent face's contained edge indices; faces with null lists are
            // skipped, and an edge without parents gives false.
            for (int i = 0; i < edge.Parents.Length; i++)
            {
                List<int> indices = Faces[edge.Parents[i]].ContainedEdgeIndices;
                if (indices != null)
                {
                    for (int j = 0; j < indices.Count; j++)
                    {
                        if (indices[j] == index) { return true; }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Appends clones of the points to the bucket keyed by the edge's shell, its parentIndex-th
        /// parent face and the loop index, tagging each with the curve index, solid side, owning
        /// trim and surface. Null points add nothing and create no bucket. The cast requires each
        /// point's clone to be an InitialPoint.
        /// </summary>
        private static void AddEdgePoints(Dictionary<FaceAddress, List<Point3D>> pointsByFace, Point3D[] points, Edge edge, int parentIndex, int loopIndex, int curveIndex, TrimCurve trimCurve, Surface owner, bool isSecondSolid)
        {
            if (points != null)
            {
                InitialPoint initialPoint;
                FaceAddress key = default(FaceAddress);
                key.ShellIndex2 = edge.ShellIndex;
                key.FaceIndex = edge.Parents[parentIndex];
                key.LoopIndex = loopIndex;

                // The bucket is created on first use, so later calls with the same key append.
                if (!pointsByFace.ContainsKey(key))
                {
                    pointsByFace.Add(key, new List<Point3D>());
                }
                List<Point3D> list = pointsByFace[key];
                foreach (Point3D pt in points)
                {
                    initialPoint = (InitialPoint)pt.Clone();
                    initialPoint.CurveIndex = curveIndex;
                    initialPoint.IsSecondSolid = isSecondSolid;
                    initialPoint.OwnerTrimCurve = trimCurve;
                    initialPoint.startPointCurveOwner = owner;
                    list.Add(initialPoint);
                }
            }
        }

        /// <summary>
        /// Looks for the trim curve of edgeIndex at the start (side 0) or end (side 1), trying
        /// surfaces[0] first. An empty array gives null outputs and index -1. When the first
        /// surface matches, index keeps the caller's value. When no surface matches, surface and
        /// index stay at the last entry.
        /// </summary>
        private void FindSurfaceForTrim(Surface[] surfaces, out Surface surface, int edgeIndex, bool atEnd, ref int index, out TrimCurve trimCurve)
        {
            if (surfaces.Length == 0)
            {
                surface = null;
                trimCurve = null;
                index = -1;
                return;
            }
            surface = surfaces[0];
            int side = atEnd ? 1 : 0;

            // Search for trim curve 
            if (!Surface.FindTrimCurve(edgeIndex, surface, side, out trimCurve))
            {
                // Later surfaces are tried in order, and the first match stops the search.
                for (int i = 1; i < surfaces.Length; i++)
                {
                    surface = surfaces[i];
                    index = i;
                    if (Surface.FindTrimCurve(edgeIndex, surface, side, out trimCurve)) { break; }
                }
            }
        }

        /// <summary>
        /// Produces one patch per parametric surface of every face. For example, 6 outer faces and
        /// one inner shell of 4 faces give result[0] of length 6 and result[1] of length 4. Each
        /// patch keeps the face's Surface in FaceSurface.
        /// </summary>
        private Surface.PatchGrid[][][] BuildParametricSurfaces(Vector3D offset, bool reparametrize, bool translate)
        {
            int shell;
            Surface.PatchGrid[][][] result = new Surface.PatchGrid[Inners.GetLength(0) + 1][][];
            int face, innerFace;
            int count = Faces.Length;
            result[0] = new Surface.PatchGrid[count][];
            int patchIndex, innerPatchIndex;
            for (face = 0; face < count; face++)
            {
                result[0][face] = new Surface.PatchGrid[Faces[face].Parametric.Length];
                for (patchIndex = 0; patchIndex < result[0][face].Length; patchIndex++)
                {
                    Surface parametric = Faces[face].Parametric[patchIndex];
                    Surface.PatchGrid patch = CreateParametricSurface(offset, reparametrize, translate, parametric);
                    patch.FaceSurface = Faces[face].Surface;
                    result[0][face][patchIndex] = patch;
                }
            }
            // Inner shells follow at index shell + 1, matching the ShellIndex values read from
            // edges.
            for (shell = 0; shell < Inners.GetLength(0); shell++)
            {
                count = Inners[shell].Length;
                result[shell + 1] = new Surface.PatchGrid[count][];
                for (innerFace = 0; innerFace < count; innerFace++)
                {
                    result[shell + 1][innerFace] = new Surface.PatchGrid[Inners[shell][innerFace].Parametric.Length];
                    for (innerPatchIndex = 0; innerPatchIndex < result[shell + 1][innerFace].Length; innerPatchIndex++)
                    {
                        Surface innerParametric = Inners[shell][innerFace].Parametric[innerPatchIndex];
                        Surface.PatchGrid innerPatch = CreateParametricSurface(offset, reparametrize, translate, innerParametric);
                        innerPatch.FaceSurface = Inners[shell][innerFace].Surface;
                        result[shell + 1][innerFace][innerPatchIndex] = innerPatch;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reparametrized and its intervals are filled only when reparametrize is set; otherwise
        /// Reparametrized stays null. Translation by -offset acts on the reparametrized surface, or
        /// else on a clone of Original so the face's own surface is not moved. With neither flag
        /// set, Original is the face's surface itself.
        /// </summary>
        private static Surface.PatchGrid CreateParametricSurface(Vector3D offset, bool reparametrize, bool translate, Surface surface)
        {
            Surface.PatchGrid patch;
            patch = default(Surface.PatchGrid);
            patch.Original = surface;
            if (reparametrize) { Surface.Reparametrize(surface, out patch.UInterval, out patch.VInterval, out patch.Reparametrized); }
            if (translate)
            {
                if (reparametrize) { Surface.TranslateSurface(patch.Reparametrized, -1.0 * offset); }
                else
                {
                    Surface copy = (Surface)patch.Original.Clone();
                    Surface.TranslateSurface(copy, -1.0 * offset);
                    patch.Original = copy;
                }
            }
            return patch;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Computes the intersection loops of two solid breps.
        /// </summary>
        /// <param name="solidA">Solid 1.</param>
        /// <param name="solidB">Solid 2.</param>
        /// <param name="intCurves">The intersection curves.</param>
        /// <returns>The outcome of the intersection.</returns>
        public static devDept.Geometry.ssiFailureType IntersectionLoops(Brep solidA, Brep solidB, out ICurve[] intCurves)
        {
            // Both solids are rebuilt before classification and intersection.
            solidA.Rebuild(0, true);
            solidB.Rebuild(0, true);
            ssiFailureType result;
            double tol;
            List<ICurve> curves;
            BooleanResult overlap;
            ICurve[] trimCurvesA;
            bool chained;
            ICurve[] trimCurvesB;
            List<ICurve> trimListA, trimListB;
            List<Curve> chains;
            // Face pair classification runs first; its counts are not used here.
            ClassifyFacePairs(solidA, solidB, out int countA, out int countB, out int countC, false, false);
            result = IntersectBreps(solidA, solidB, out Point3D[] points, out intCurves, out trimCurvesA, out trimCurvesB);
            bool valid = true;
            if (intCurves.Length != 0)
            {
                // The smaller tolerance governs merging; curves are then connected at a tenth of
                // it.
                tol = Math.Min(solidA.tolerance, solidB.tolerance);
                curves = intCurves.ToList();
                trimListA = trimCurvesA.ToList();
                trimListB = trimCurvesB.ToList();
                valid = MergeIntersectionCurves(ref curves, ref trimListA, ref trimListB, tol);
                intCurves = Utility.GetConnectedCurves(curves, tol / 10.0);
                // When connection yields nothing, the merged curves are returned unconnected.
                if (intCurves.Length == 0) { intCurves = curves.ToArray(); }
            }
            // Topology flags on both solids are reset before any of the returns below.
            ResetTopologyFlags(new Point3D[0], new Edge[0], solidA.Faces, solidA.Inners, false);
            ResetTopologyFlags(new Point3D[0], new Edge[0], solidB.Faces, solidB.Inners, false);
            // A failed merge overrides the intersection status.
            if (!valid) { return ssiFailureType.InvalidIntersectionCurves; }
            // Any status other than DontTouch, Success included, is returned as is.
            if (result != ssiFailureType.DontTouch) { return result; }

            // With no curves, or when the trim curves of the first solid chain, a containment test
            // decides between Success and DontTouch.
            chained = BuildCurveChains(trimCurvesA, out chains);
            if (intCurves.Length == 0 | chained)
            {
                // Check if one solid is completely contained into the other
                overlap = CheckOverlap(solidA, solidB, true, chains);
                // Full containment counts as Success even without intersection curves.
                if (overlap == BooleanResult.SecondInsideFirst) { return ssiFailureType.Success; }
                if (overlap == BooleanResult.FirstInsideSecond) { return ssiFailureType.Success; }
            }
            return ssiFailureType.DontTouch;
        }

        /// <summary>
        /// Compute the intersection of two solid breps. 
        /// </summary>
        /// <param name="solidF">Solid 1.</param>
        /// <param name="solidG">Solid 2. Only solids and watertight meshes are valid inputs.</param>
        /// <param name="ignoreComplexSurfaces">If true, surfaces of interest not supported by the algorithm will be ignored.</param>
        /// <param name="intersectionPoints">The array of intersection points.</param>
        public static bool Intersect(Brep solidF, Brep solidG, bool ignoreComplexSurfaces, out Point3D[] intersectionPoints)
        {
            // Stays empty when the method returns early, including on an analytic Success.
            intersectionPoints = new Point3D[0];
            int i, j, faceF, faceG;
            SurfaceIntersectionData[] dataF, dataG;
            bool notRebuiltF = true;
            bool notRebuiltG = true;

            Point3D minF, maxF;
            // Cached box corners are reused only when both exist and RegenMode is None; otherwise
            // the solid is rebuilt and the box recomputed. notRebuiltF tracks this so later steps
            // do not rebuild twice.
            if (solidF.localMin != (Point3D)null && solidF.localMax != (Point3D)null && solidF.RegenMode == regenType.None) { minF = solidF.BoxMin; maxF = solidF.BoxMax; }
            else { solidF.Rebuild(0, true); solidF.GetBoundingBox(out minF, out maxF, true); notRebuiltF = false; }

            Point3D minG, maxG;
            if (solidG.localMin != (Point3D)null && solidG.localMax != (Point3D)null && solidG.RegenMode == regenType.None) { minG = solidG.BoxMin; maxG = solidG.BoxMax; }
            else { solidG.Rebuild(0, true); solidG.GetBoundingBox(out minG, out maxG, true); notRebuiltG = false; }

            // Boxes apart means no intersection; this is the cheapest rejection.
            if (!Utility.DoOverlapOrTouch(minF, maxF, minG, maxG))
            {
                return false;
            }

            // The convex hull is computed lazily, after a rebuild if none happened yet.
            if (solidF.ConvexHull == null)
            {
                if (notRebuiltF) { solidF.Rebuild(0, true); notRebuiltF = false; }
                solidF.ComputeConvexHull();
            }
            if (solidG.ConvexHull == null)
            {
                if (notRebuiltG) { solidG.Rebuild(0, true); notRebuiltG = false; }
                solidG.ComputeConvexHull();
            }
            if (!Utility.DoOverlapOrTouch(solidF.ConvexHull, solidG.ConvexHull))
            {
                return false;
            }

            // Both solids are brought to the finer tolerance. For example, F at 0.01 and G at
            // 0.001 give 0.001: F is rebuilt at 0.001, and G is rebuilt only if it has not been
            // already.
            double tol = Math.Min(solidF.tolerance, solidG.tolerance);
            if (tol < solidF.tolerance) { solidF.Rebuild(tol, false); }
            else if (notRebuiltF) { solidF.Rebuild(0, true); }
            if (tol < solidG.tolerance) { solidG.Rebuild(tol, false); }
            else if (notRebuiltG) { solidG.Rebuild(0, true); }

            int countF = solidF.Faces.Length;
            dataF = new SurfaceIntersectionData[countF];
            int countG = solidG.Faces.Length;
            dataG = new SurfaceIntersectionData[countG];
            // Analytic data comes from the first parametric patch only. Faces whose data is null
            // are left out of the pair loop below, and faces with data get Flipped set and their
            // plane cached.
            for (i = 0; i < countF; i++)
            {
                if (solidF.Faces[i].Parametric != null
                    && solidF.Faces[i].Parametric.Length != 0)
                {
                    dataF[i] = solidF.Faces[i].Parametric[0].GetIntersectionData(ignoreComplexSurfaces);
                    if (dataF[i] != null)
                    {
                        solidF.Faces[i].Flipped = true;
                        solidF.Faces[i].CachedPlane = dataF[i].Plane;
                    }
                }
            }
            for (j = 0; j < countG; j++)
            {
                if (solidG.Faces[j].Parametric != null
                    && solidG.Faces[j].Parametric.Length != 0)
                {
                    dataG[j] = solidG.Faces[j].Parametric[0].GetIntersectionData(ignoreComplexSurfaces);
                    if (dataG[j] != null)
                    {
                        solidG.Faces[j].Flipped = true;
                        solidG.Faces[j].CachedPlane = dataG[j].Plane;
                    }
                }
            }

            // disjointPairs lists face index pairs shown apart; failedPairs lists pairs the
            // analytic test left unresolved. A pair where either face lacks data is in neither
            // set.
            HashSet<(int First, int Second)> disjointPairs = new HashSet<(int First, int Second)>();
            HashSet<(FaceAddress First, FaceAddress Second)> failedPairs = new HashSet<(FaceAddress First, FaceAddress Second)>();
            for (faceF = 0; faceF < solidF.Faces.Length; faceF++)
            {
                if (dataF[faceF] != null)
                {
                    for (faceG = 0; faceG < solidG.Faces.Length; faceG++)
                    {
                        if (dataG[faceG] != null)
                        {
                            ssiFailureType result;
                            // a) Search for surface intersections 
                            result = Surface.IntersectSurfaceData(dataF[faceF], dataG[faceG], solidF.RebuildTolerance);

                            if (result == ssiFailureType.DontTouch)
                            {
                                disjointPairs.Add((faceF, faceG));
                                continue;
                            }
                            // One analytic hit settles the answer immediately, and no points are
                            // collected.
                            if (result == ssiFailureType.Success)
                            {
                                return true;
                            }
                            // Only FaceIndex is set in these addresses; shell and loop keep their
                            // defaults.
                            failedPairs.Add((new FaceAddress() { FaceIndex = faceF }, new FaceAddress() { FaceIndex = faceG }));
                        }
                    }
                }
            }

            Vector3D offset;
            offset = new Vector3D();
            {
                Surface.PatchGrid[][][] patchesF;
                // Patches are built with zero offset and without reparametrization or translation,
                // so they reference the faces' own surfaces.
                patchesF = solidF.BuildParametricSurfaces(offset, false, false);
                {
                    Surface.PatchGrid[][][] patchesG;
                    patchesG = solidG.BuildParametricSurfaces(offset, false, false);
                    {
                        Dictionary<FacePairKey, List<Point3D>> pointsByFace;
                        // On success, the points from every face-pair bucket are flattened into
                        // one array.
                        if (CollectIntersectionPoints(solidF, solidG, offset, patchesF, patchesG, true, out pointsByFace, disjointPairs, failedPairs, null, null, null))
                        {
                            List<Point3D> points;
                            points = new List<Point3D>(pointsByFace.Values.Count);
                            foreach (List<Point3D> list in pointsByFace.Values)
                            {
                                foreach (Point3D pt in list) { points.Add(pt); }
                            }
                            intersectionPoints = points.ToArray();

                            return true;
                        }

                        // b) Check if faces are completely contained one into another 
                        if (intersectionPoints.Length == 0)
                        {
                            // With no points found, full containment of one solid in the other
                            // still counts as intersecting.
                            BooleanResult overlap = CheckOverlap(solidF, solidG, false, null);
                            if (overlap == BooleanResult.SecondInsideFirst) { return true; }
                            if (overlap == BooleanResult.FirstInsideSecond) { return true; }
                        }

                        return false;
                    }
                }
            }
        }

        #endregion

    }
}
