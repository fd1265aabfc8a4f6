/*
 * Intersects this B-Rep with a cutting surface or plane and returns the 3D intersection curves,
 * plus two index-aligned trim-curve arrays, one for the B-Rep side and one for the cutter side.
 * SplitWithSurface moves the cutter and the face patches so the B-Rep's bounding-box minimum sits
 * at the origin. It runs a surface-to-surface pass over planar or affine-planar face parts. An
 * edge pass (CollectEdgeCurves) then intersects every edge with the cutter and groups seed points
 * by face address; these are resolved and traced in parallel by a shared ParallelTrimCapture. All
 * results are moved back by the same vector before being returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Represents a 3D boundary representation (B-Rep).
    /// </summary>
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Returns the 3D cut curves; curveB_Copy and curveB_Copy_Neg receive the trims on this
        /// B-Rep and on the cutter. They are filled only when both trim lists end up the same
        /// length; otherwise, and on every early return, they stay empty.
        /// </summary>
        private ICurve[] SplitWithSurface(Surface surfaceB, Plane planeB, bool updateNurbsInformation, out ICurve[] curveB_Copy, out ICurve[] curveB_Copy_Neg)
        {
            // The capture carries state shared between this method and the parallel partition
            // step: the cutter, its box, the translation vector, the patch grid, the seed-point
            // entries and the per-partition result lists.
            ParallelTrimCapture capture = new ParallelTrimCapture();
            capture.SourceBrep = this;

            // One empty array is shared by both out parameters, so any return before the end
            // leaves the caller with empty trim arrays.
            ICurve[] result = new TrimCurve[0];
            curveB_Copy_Neg = result;
            curveB_Copy = result;
            // Runs before the bounding box is taken, so the box and the faces and edges read below
            // are those left by the rebuild.
            Rebuild(0d, true);

            // Bounding box of this entity
            #region AABB_Plane
            Point3D min, max;
            // A box cached in localMin/localMax is reused; only when none is cached is it
            // computed.
            if (localMin != null)
            {
                min = localMin;
                max = localMax;
            }
            else
                GetBoundingBox(out min, out max, true);
            #endregion

            #region Surface_B
            // With no surface given, a planar cutter is built from planeB and sized to this
            // B-Rep's box, so it spans the whole solid.
            if (surfaceB == null)
            {
                // Building the resulting intersection surface
                capture.Surface2 = Surface.CreatePlaneCutter(planeB, min, max);
            }
            else
            {
                capture.Surface2 = surfaceB;
            }
            #endregion

            #region Transform
            // The box diagonal is used below as the tolerance for the box-overlap test.
            Size3D lengths = new Size3D(min, max);

            // planeB is passed by ref, so any plane assigned here is the one copied and used by
            // the steps that follow.
            AssignPlanarFaceFlags(capture.Surface2, ref planeB);
            AssignPlaneIntersections(capture.Surface2, planeB);
            #endregion

            Surface surfaceB_Copy = (Surface)capture.Surface2.Clone();
            Surface.PatchGrid patch = default(Surface.PatchGrid);
            // The intersections use the reparametrized copy. The original surface is kept in
            // patch.Original and its analytic form in patch.FaceSurface, for the edge-curve pass.
            Surface.Reparametrize(surfaceB_Copy, out patch.UInterval, out patch.VInterval, out patch.Reparametrized);
            // From here on surfaceB_Copy is the reparametrized surface, not the clone that went
            // into Reparametrize.
            surfaceB_Copy = patch.Reparametrized;

            // This box is taken before the translation below, so it is in the same frame as
            // min/max for the overlap test.
            surfaceB_Copy.ControlBoundingBox(out capture.MinCorner, out capture.MaxCorner);

            // The plane is cloned so the translation below moves only the copy, never planeB.
            Plane plane_Transformed = planeB == null ? null : (Plane)planeB.Clone();

            AnalyticSurf surfB = capture.Surface2.ToAnalyticSurf();
            patch.FaceSurface = surfB;
            patch.Original = (Surface)capture.Surface2.Clone();

            //Transformation to origin: Transform surface
            capture.Normal2 = new Vector3D(min.X, min.Y, min.Z);
            if (plane_Transformed != null)
            {
                plane_Transformed.TransformBy(new Translation(-1 * capture.Normal2));
            }
            Surface.TranslateSurface(surfaceB_Copy, -1 * capture.Normal2);

            capture.Surface2 = surfaceB_Copy;
            // The cutters made for each face below give their trims in their plane's parameters, which the trims keep on
            // capture.Surface2: the plane starts them where the reparametrized cutter's do.
            if (surfaceB == null && plane_Transformed != null)
                plane_Transformed.Origin = ((PlanarSurface)capture.Surface2).Plane.Origin;
            // The patch grid is indexed [shell][face][face part]. Shell 0 maps to baseFaces and
            // higher shells to innerFaces, as the loop below reads it.
            capture.SurfacePatchGrid = BuildParametricSurfaces(capture.Normal2, true, true);

            // Both convex hulls are built here because the fallback overlap test uses them.
            this.ComputeConvexHull();
            capture.Surface2.EnsureConvexHull();

            // Checks AABB intersection of B/A
            if (!Utility.DoOverlapOrTouch(min, max, capture.MinCorner, capture.MaxCorner, lengths.Diagonal)
                && !Utility.DoOverlapOrTouch(this.ConvexHull, capture.Surface2.ConvexHull))
            {
                return new ICurve[0];
            }

            capture.Surface2.ControlBoundingBox(out capture.MinCorner, out capture.MaxCorner); // Getting box for transformed surface to reduce search

            // curveA, curveB_Copy_List and curveB_Copy_Neg_List grow together, one entry each per
            // surface-pass curve, so index i in all three refers to the same cut.
            List<ICurve> curveA = new List<ICurve>();
            List<ICurve> curveB_Copy_List = new List<ICurve>();
            List<ICurve> curveB_Copy_Neg_List = new List<ICurve>();
            // Holds (face index, -1) pairs for faces already handled by the surface pass. The edge
            // pass uses them to skip or half-skip edges whose parent faces were already
            // intersected.
            HashSet<ValueTuple<int, int>> facesAlreadyIntersected = new HashSet<ValueTuple<int, int>>();
            Point3D facePartSurfaceBoxMin, facePartSurfaceBoxMax;
            for (int shell = 0; shell < capture.SurfacePatchGrid.GetLength(0); shell++)
                for (int iFaceA = 0; iFaceA < capture.SurfacePatchGrid[shell].GetLength(0); iFaceA++)
                    for (int iFacePartA = 0; iFacePartA < capture.SurfacePatchGrid[shell][iFaceA].Length; iFacePartA++)
                    {
                        Surface facePartSurface = capture.SurfacePatchGrid[shell][iFaceA][iFacePartA].Reparametrized; // Surface for comparison: Reparametrized surface

                        // Faces in shell 0 come from baseFaces; for shell k, the faces come from
                        // innerFaces[k - 1].
                        Face faceAToBeEvaluated = shell == 0 ? baseFaces[iFaceA] : innerFaces[shell - 1][iFaceA];

                        // The bounding copy is created lazily, and its control box bounds the face
                        // part for the intersection calls.
                        if (facePartSurface.boundingCopy == null)
                            facePartSurface.MakeBoundingCopy();
                        facePartSurface.boundingCopy.ControlBoundingBox(out facePartSurfaceBoxMin, out facePartSurfaceBoxMax); // Box used to decrease some intersections calculations

                        Surface surfaceAux;
                        // For a plane cut, each face part gets its own cutter sized to the part's
                        // box instead of the large cutter spanning the whole B-Rep.
                        if (surfaceB == null && plane_Transformed != null)
                            surfaceAux = Surface.CreatePlaneCutter(plane_Transformed, facePartSurfaceBoxMin, facePartSurfaceBoxMax); // Designed to speed up the intersection algorithm
                        else
                            surfaceAux = capture.Surface2;

                        bool isEmpty = true;
                        // Faces with contained edges are only recorded as handled; no surface
                        // intersection is run for them.
                        if (faceAToBeEvaluated.ContainedEdgeIndices != null)
                        {
                            facesAlreadyIntersected.Add(new ValueTuple<int, int>(iFaceA, -1));
                        }
                        else
                        {
                            // The surface pass runs only when updateNurbsInformation is false;
                            // otherwise every face is left to the edge pass.
                            if (!updateNurbsInformation)
                            {
                                ICurve[] trimmingCurveA, trimmingCurveB;
                                trimmingCurveA = new ICurve[0];
                                trimmingCurveB = new ICurve[0];

                                Point3D minB, maxB;
                                surfaceAux.ControlBoundingBox(out minB, out maxB);

                                // The tolerance scales with the overlap of the two boxes. An
                                // overlap box of 3 × 4 × 0 has diagonal 5, giving 5 ×
                                // ChainingTolerance.
                                var toll = Utility.IntersectionBox(facePartSurfaceBoxMin, facePartSurfaceBoxMax, minB, maxB, out _, out _).Diagonal * Utility.ChainingTolerance;

                                // The arguments and outputs are swapped between the two calls so
                                // trimmingCurveA always belongs to the face part and
                                // trimmingCurveB to the cutter. When neither surface is planar,
                                // isEmpty stays true.
                                if (surfaceAux is PlanarSurface)
                                    isEmpty = Surface.IntersectPlanarCopy(facePartSurface, surfaceAux, plane_Transformed, false, toll, out trimmingCurveA, out trimmingCurveB);
                                else if (facePartSurface is PlanarSurface)
                                    isEmpty = Surface.IntersectPlanarCopy(surfaceAux, facePartSurface, ((PlanarSurface)facePartSurface).Plane, true, toll, out trimmingCurveB, out trimmingCurveA);

                                PlanarSurface planarSurfA = null, planarSurfB = null;
                                bool isTablulatedA = false, isTabulatedB = false;
                                Transformation tA = null, tB = null;
                                // As a second attempt, tabulated surfaces that TryAffinePlanar can
                                // map to a planar equivalent are intersected through that plane;
                                // tA/tB hold the mapping.
                                if (isEmpty)
                                {
                                    isTablulatedA = facePartSurface is TabulatedSurface && facePartSurface.TryAffinePlanar(out planarSurfA, out tA);
                                    isTabulatedB = capture.Surface2 is TabulatedSurface && capture.Surface2.TryAffinePlanar(out planarSurfB, out tB);
                                    if (isTablulatedA & isTabulatedB)
                                    {
                                        isEmpty = Surface.IntersectPlanarCopy(planarSurfB, planarSurfA, planarSurfA.Plane, true, toll, out trimmingCurveB, out trimmingCurveA);
                                    }
                                    else if (isTablulatedA)
                                    {
                                        isEmpty = Surface.IntersectPlanarCopy(capture.Surface2, planarSurfA, planarSurfA.Plane, true, toll, out trimmingCurveB, out trimmingCurveA);
                                    }
                                    else if (isTabulatedB)
                                    {
                                        isEmpty = Surface.IntersectPlanarCopy(facePartSurface, planarSurfB, planarSurfB.Plane, false, toll, out trimmingCurveA, out trimmingCurveB);
                                    }
                                }
                                if (!isEmpty)
                                {
                                    // Any non-empty result marks the face as done, so the edge
                                    // pass treats its edges accordingly.
                                    facesAlreadyIntersected.Add(new ValueTuple<int, int>(iFaceA, -1));
                                    if (trimmingCurveA.Length > 0)
                                    {
                                        // The mappings are inverted so trims found on the planar
                                        // equivalents can be carried back onto the real surfaces.
                                        if (tA != null)
                                            tA.Invert();
                                        if (tB != null)
                                            tB.Invert();

                                        for (int iTempCurve = 0; iTempCurve < trimmingCurveA.Length; iTempCurve++)
                                        {
                                            TrimCurve tTempCurveA = (TrimCurve)trimmingCurveA[iTempCurve];
                                            // trimmingCurveB is read with the same index as
                                            // trimmingCurveA, so the intersection calls must
                                            // return the two arrays paired and of equal length.
                                            TrimCurve tTempCurveB = (TrimCurve)trimmingCurveB[iTempCurve];

                                            ICurve tiTempCurveA = (ICurve)tTempCurveA.Edge; // 3D curve common to the TrimCurves defined in A and B

                                            if (tTempCurveA != null && tTempCurveB != null)
                                            {
                                                if (tA != null)
                                                {
                                                    tTempCurveA.TransformBy(tA);
                                                }

                                                tTempCurveA.BoundaryEdge = facePartSurface;

                                                if (tB != null)
                                                {
                                                    tTempCurveB.TransformBy(tB);
                                                }
                                                tTempCurveB.BoundaryEdge = capture.Surface2;

                                                // The address records the face, the face-part index
                                                // in LoopIndex and the curve index in ShellIndex2.
                                                tTempCurveA.Address = new FaceAddress { FaceIndex = iFaceA, LoopIndex = iFacePartA, ShellIndex2 = iTempCurve };
                                                // Each end point carries the shared 3D point plus
                                                // the trim's 2D coordinates on A and on B. Both
                                                // trims receive the same start and end data.
                                                tTempCurveA.StartInitialPoint = new InitialPoint(tiTempCurveA.StartPoint.X, tiTempCurveA.StartPoint.Y, tiTempCurveA.StartPoint.Z, tTempCurveA.StartPoint.X, tTempCurveA.StartPoint.Y, tTempCurveB.StartPoint.X, tTempCurveB.StartPoint.Y);
                                                tTempCurveA.EndInitialPoint = new InitialPoint(tiTempCurveA.EndPoint.X, tiTempCurveA.EndPoint.Y, tiTempCurveA.EndPoint.Z, tTempCurveA.EndPoint.X, tTempCurveA.EndPoint.Y, tTempCurveB.EndPoint.X, tTempCurveB.EndPoint.Y);

                                                tTempCurveB.StartInitialPoint = new InitialPoint(tiTempCurveA.StartPoint.X, tiTempCurveA.StartPoint.Y, tiTempCurveA.StartPoint.Z, tTempCurveA.StartPoint.X, tTempCurveA.StartPoint.Y, tTempCurveB.StartPoint.X, tTempCurveB.StartPoint.Y);
                                                tTempCurveB.EndInitialPoint = new InitialPoint(tiTempCurveA.EndPoint.X, tiTempCurveA.EndPoint.Y, tiTempCurveA.EndPoint.Z, tTempCurveA.EndPoint.X, tTempCurveA.EndPoint.Y, tTempCurveB.EndPoint.X, tTempCurveB.EndPoint.Y);

                                                PropagateTrimAcrossEdge(facePartSurface, iFaceA, -1, tTempCurveA, tTempCurveB, capture.Surface2, false, true);

                                                // The 3D curve added here is the same object as
                                                // tTempCurveA.Edge, so moving that edge later also
                                                // moves this entry.
                                                curveA.Add(tiTempCurveA);
                                                curveB_Copy_List.Add(tTempCurveA);
                                                curveB_Copy_Neg_List.Add(tTempCurveB);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

            // The edge pass fills curveISSP, capture.TrimCurves and curveB_Copy_Neg_List2 as
            // index-aligned lists, in the same way as the surface pass.
            List<ICurve> curveISSP = new List<ICurve>();
            capture.TrimCurves = new List<ICurve>();
            List<ICurve> curveB_Copy_Neg_List2 = new List<ICurve>();

            List<ValueTuple<FaceAddress, FaceAddress>> iSSPTrimsAlreadyGenerated = new List<ValueTuple<FaceAddress, FaceAddress>>();

            {
                // Passing faceA as -1 and no B-Rep makes CollectEdgeCurves treat the cutter as
                // surface A and test every edge of this B-Rep against it.
                CollectEdgeCurves(capture.Surface2, null, -1, capture.SurfacePatchGrid, capture.Normal2, out var intersectionPoints,
                                    true, false, facesAlreadyIntersected, -1, -1,
                                    patch.FaceSurface, patch.Original,
                                    curveISSP, capture.TrimCurves, curveB_Copy_Neg_List2, iSSPTrimsAlreadyGenerated, null);

                // The dictionary becomes an array so each entry can be handled by index; each
                // entry (one face part and its seed points) is one partition.
                capture.EdgePointEntries = intersectionPoints.ToArray();
                int nPartitions = capture.EdgePointEntries.Length;

                // An empty result is returned only when both passes found nothing. Surface-pass
                // or edge-pass curves alone still go through to the end.
                if (nPartitions == 0 && curveA.Count == 0 && curveISSP.Count == 0)
                    return new ICurve[0];

                // These three arrays are indexed by partition. With no partitions they are empty
                // and the gathering loop below adds nothing from them.
                capture.ResultCurveLists = new List<ICurve>[nPartitions]; // curves
                capture.FirstCurveLists = new List<ICurve>[nPartitions]; // trm
                capture.SecondCurveLists = new List<ICurve>[nPartitions]; // trm opposite

                if (nPartitions != 0)
                {
                    for (int iP = 0; iP < capture.EdgePointEntries.Length; iP++)
                    {
                        var firstElement = capture.EdgePointEntries[iP];
                        var listPoints = firstElement.Value; // TrimCurve intersections
                        var lc1 = firstElement.Key;
                        // The entry's key selects its patch-grid cell by ShellIndex2, FaceIndex
                        // and LoopIndex.
                        var surfaceInvolvedA = capture.SurfacePatchGrid[lc1.ShellIndex2][lc1.FaceIndex][lc1.LoopIndex].Reparametrized;
                        var faceSurface = Faces[lc1.FaceIndex].Surface;
                        var bs = capture.SurfacePatchGrid[lc1.ShellIndex2][lc1.FaceIndex][lc1.LoopIndex].Original;

                        surfaceInvolvedA.ControlBoundingBox(out var aBoxMin, out var aBoxMax);

                        capture.ResultCurveLists[iP] = new List<ICurve>(); // Initialization
                        capture.FirstCurveLists[iP] = new List<ICurve>();
                        capture.SecondCurveLists[iP] = new List<ICurve>();

                        // This tolerance is the unscaled overlap diagonal; the planarity test
                        // below scales it by DistinctPointsTolerance.
                        var toll = Utility.IntersectionBox(aBoxMin, aBoxMax, capture.MinCorner, capture.MaxCorner, out _, out _).Diagonal;

                        Face faceBeingEvaluared = lc1.ShellIndex2 == 0 ? baseFaces[lc1.FaceIndex] : Inners[lc1.ShellIndex2 - 1][lc1.FaceIndex];

                        Plane planarSurfaceCandidate = null;

                        // Flipped marks that planarity was already checked for the face.
                        // CachedPlane stays null when the face was found non-planar, so that check
                        // runs at most once per face.
                        if (faceBeingEvaluared.Flipped) // Not recalculate if possible
                        {
                            planarSurfaceCandidate = faceBeingEvaluared.CachedPlane;
                        }
                        else
                        {
                            if (surfaceInvolvedA.IsPlanar(toll * Utility.DistinctPointsTolerance, out planarSurfaceCandidate))
                            {
                                faceBeingEvaluared.CachedPlane = planarSurfaceCandidate;
                            }
                            faceBeingEvaluared.Flipped = true;
                        }

                        // This runs before the count check, so whatever it leaves in listPoints is
                        // resolved below.
                        Surface.AddInnerLoopSeeds(surfaceInvolvedA, capture.Surface2, planarSurfaceCandidate, tolerance, listPoints, toll, bs, faceSurface, capture.Normal2);

                        if (listPoints.Count > 0)
                        {
                            List<Point3D> resolvedPoints = new List<Point3D>();
                            ResolveInitialPoints(listPoints, surfaceInvolvedA, capture.Surface2, toll, capture.Normal2, null, resolvedPoints);
                            // The entry is replaced by its resolved points; entries with no seed
                            // points keep their original empty list.
                            capture.EdgePointEntries[iP] = new KeyValuePair<FaceAddress, List<Point3D>>(firstElement.Key, resolvedPoints);
                        }
                    }

                    // RegenMode is set to RegenAndCompile only while the partitions run and
                    // restored straight after. Each partition index writes its own slot in the
                    // three result arrays.
                    regenType previousRegenMode = RegenMode;
                    RegenMode = regenType.RegenAndCompile;
                    Parallel.For(0, nPartitions, capture.ProcessFaceEdgeTrims);
                    RegenMode = previousRegenMode;
                }

                List<ICurve> allCurves = new List<ICurve>();
                List<ICurve> allTrims = new List<ICurve>();
                List<ICurve> allTrimsNeg = new List<ICurve>();

                // The inverse of the earlier shift: it returns every result to the B-Rep's own
                // coordinates.
                var transform = new Translation(capture.Normal2);

                // Updating pointers...
                for (int ii = 0; ii < curveA.Count; ii++)
                {
                    ((Entity)((TrimCurve)curveB_Copy_List[ii]).Edge).TransformBy(transform);
                    ((Entity)((TrimCurve)curveB_Copy_Neg_List[ii]).Edge).TransformBy(transform);
                    ((TrimCurve)curveB_Copy_Neg_List[ii]).BoundaryEdge.TransformBy(transform);
                    ((TrimCurve)curveB_Copy_List[ii]).BoundaryEdge.TransformBy(transform);
                }

                allCurves.AddRange(curveA);
                allTrims.AddRange(curveB_Copy_List);
                allTrimsNeg.AddRange(curveB_Copy_Neg_List);

                // Updating pointers...
                for (int ii = 0; ii < curveISSP.Count; ii++)
                {
                    ((Entity)curveISSP[ii]).TransformBy(transform);
                    ((Entity)((TrimCurve)capture.TrimCurves[ii]).Edge).TransformBy(transform);
                    ((Entity)((TrimCurve)curveB_Copy_Neg_List2[ii]).Edge).TransformBy(transform);
                }

                allCurves.AddRange(curveISSP);
                allTrims.AddRange(capture.TrimCurves);
                allTrimsNeg.AddRange(curveB_Copy_Neg_List2);

                // A partition's trim lists, when not empty, are aligned with its curve list, so
                // iCurve picks the matching pair of trims.
                for (int iP = 0; iP < capture.ResultCurveLists.Length; iP++)
                    if (capture.ResultCurveLists[iP] != null)
                        for (int iCurve = 0; iCurve < capture.ResultCurveLists[iP].Count; iCurve++)
                        {
                            allCurves.Add(capture.ResultCurveLists[iP][iCurve]);

                            if (capture.FirstCurveLists[iP] != null && capture.FirstCurveLists[iP].Count > 0)
                            {
                                var tChecking = (TrimCurve)capture.FirstCurveLists[iP][iCurve];
                                var newString = (TrimCurve)capture.SecondCurveLists[iP][iCurve];

                                // Updating pointers...
                                ((Entity)tChecking.Edge).TransformBy(transform);
                                ((Entity)newString.Edge).TransformBy(transform);

                                // Updating pointers...
                                tChecking.BoundaryEdge.TransformBy(transform);
                                newString.BoundaryEdge.TransformBy(transform);

                                allTrims.Add(tChecking);
                                allTrimsNeg.Add(newString);
                            }
                        }

                if (allCurves.Count > 0)
                {
                    // The trim arrays are published only when both sides paired up; otherwise the
                    // caller keeps the empty arrays and gets just the curves.
                    if (allTrims.Count == allTrimsNeg.Count)
                    {
                        curveB_Copy = allTrims.ToArray();
                        curveB_Copy_Neg = allTrimsNeg.ToArray();
                    }

                    return allCurves.ToArray();
                }
                return new ICurve[0];
            }
        }


        /// <summary>
        /// Removes duplicates from commonCurves and keeps both trimming lists in step through the
        /// ref parameters. It then groups curves that chain within distanceTolerance. A
        /// single-curve group is returned as is; a larger group becomes one CompositeCurve built
        /// from every group member's individual curves. Empty input gives an empty array.
        /// </summary>
        private static ICurve[] JoinCurveChains(List<ICurve> commonCurves, ref List<ICurve> trimmingCurves, ref List<ICurve> trimmingCurvesNeg, double distanceTolerance)
        {
            if (commonCurves.Count > 0)
            {
                RemoveDuplicateCurves(ref commonCurves, ref trimmingCurves, ref trimmingCurvesNeg, distanceTolerance);
                var lists = Utility.GroupConnectedCurves(commonCurves, distanceTolerance, false, false);
                ICurve[] result = new ICurve[lists.Count];
                for (int i = 0; i < lists.Count; i++)
                {
                    List<ICurve> list = lists[i];
                    if (list.Count == 1)
                    {
                        result[i] = list[0];
                    }
                    else
                    {
                        List<ICurve> cur = new List<ICurve>();

                        foreach (var c in list)
                        {
                            foreach (var c2 in c.GetIndividualCurves())
                            {
                                cur.Add(c2);
                            }
                        }
                        result[i] = new CompositeCurve(cur, false);
                    }
                }
                return result;
            }
            return new ICurve[0];
        }

        /// <summary>
        /// Checks the start tangent of a curve against the direction given by the normals of two surfaces at its start point.
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="surfaceA"></param>
        /// <param name="surfaceB"></param>
        /// <param name="distanceTolerance"></param>
        /// <returns></returns>
        private static bool IsConcaveAtStart(ICurve curve, Surface surfaceA, Surface surfaceB, double distanceTolerance)
        {
            // A null curve yields false.
            bool result = false;

            if (curve != null)
            {
                // The start point is inverted onto each surface to get the parameters at which the
                // normals are taken.
                surfaceA.PointInversion(curve.StartPoint, distanceTolerance, out var u, out var v);
                surfaceB.PointInversion(curve.StartPoint, distanceTolerance, out var s, out var t);

                Vector3D nA = surfaceA.NormalAt(u, v);
                Vector3D nB = surfaceB.NormalAt(s, t);

                // tangVector is an auxiliary vector
                Vector3D tangVector = Vector3D.Cross(nA, nB);
                tangVector.Normalize();

                curve.StartTangent.Normalize();

                // If the dot product is negative.... boundary point
                result = Vector3D.Dot(tangVector, curve.StartTangent) < Utility.DistinctPointsTolerance;
            }

            return result;
        }

        /// <summary>
        /// Every element of points must be an InitialPoint. Each point is turned into a seed on
        /// both surfaces, marked matched and given its closest parameters on A and B.
        /// ResolveSeedPoints then writes the final points into result.
        /// </summary>
        private void ResolveInitialPoints(List<Point3D> points, Surface surfaceA, Surface surfaceB, double distanceTolerance, Vector3D translation, bool? useNormalDirection, List<Point3D> result)
        {
            List<Point3D> processedPoints = new List<Point3D>();
            for (int i = 0; i < points.Count; i++)
            {
                InitialPoint point = (InitialPoint)points[i];
                // A point with no edge (EdgeIndex -1) counts as a seam. An edge counts as a seam
                // when its first two parent faces are the same face.
                bool isSeam = true;
                if (point.EdgeIndex > -1)
                {
                    Edge edge = Edges[point.EdgeIndex];
                    isSeam = edge.Parents.Length > 1 && edge.Parents[0] == edge.Parents[1];
                }

                // An explicit direction overrides the point's own; with none given, the direction
                // is the opposite of point.Reversed.
                bool normalDirection = useNormalDirection.HasValue ? useNormalDirection.Value : !point.Reversed;
                // Only unmatched points are tested for a transversal relation; points already
                // matched are added as transversal.
                if (!point.Matched)
                {
                    bool isTransversal = normalDirection
                        ? Surface.RelationAt(point, surfaceA, surfaceB, distanceTolerance) == Surface.SurfaceRelation.Transversal
                        : Surface.RelationAt(point, surfaceA, surfaceB, distanceTolerance) == Surface.SurfaceRelation.Transversal;
                    Surface.AddSeedPoint(point, surfaceA, surfaceB, processedPoints, distanceTolerance, normalDirection, isTransversal, isSeam);
                    point.Matched = true;
                }
                else
                {
                    Surface.AddSeedPoint(point, surfaceA, surfaceB, processedPoints, distanceTolerance, normalDirection, true, isSeam);
                }

                Surface.SetClosestParameters(point, surfaceA, true, distanceTolerance);
                Surface.SetClosestParameters(point, surfaceB, false, distanceTolerance);
            }

            Surface.ResolveSeedPoints(surfaceA, surfaceB, distanceTolerance, processedPoints, translation, true, ref result);
        }

        /// <summary>
        /// Looks for the matching initial point on the other face sharing the edge and updates its parameters from the given point.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="location"></param>
        /// <param name="surface"></param>
        /// <param name="intersectionPoints"></param>
        /// <param name="modifyRegardingA"></param>
        /// <param name="faceIndex"></param>
        private void PropagateInitialPoint(InitialPoint point, Point3D location, Surface surface, Dictionary<FaceAddress, List<Point3D>> intersectionPoints, bool modifyRegardingA, int faceIndex)
        {
            // An edge with a single parent face has no other face to search.
            if (Edges[point.EdgeIndex].Parents.Length < 2)
                return;

            // The other face is the edge parent that is not faceIndex.
            int guidEdgeToSearch = faceIndex == Edges[point.EdgeIndex].Parents[0] ? Edges[point.EdgeIndex].Parents[1] : Edges[point.EdgeIndex].Parents[0]; // Face where we want to find the same InitialPoint

            double distanceTolerance;
            Point3D minPointLngExpressCurve, maxPointLngExpressCurve;
            if (point.ToleranceSurface != null)
                point.ToleranceSurface.ControlBoundingBox(out minPointLngExpressCurve, out maxPointLngExpressCurve);
            else
                surface.ControlBoundingBox(out minPointLngExpressCurve, out maxPointLngExpressCurve);

            Size3D lengthsLngExpressCurve = new Size3D(minPointLngExpressCurve, maxPointLngExpressCurve);

            // The match tolerance is the diagonal of the control box of point.ToleranceSurface (or
            // of surface, when it has none) times DistinctPointsTolerance.
            distanceTolerance = lengthsLngExpressCurve.Diagonal * Utility.DistinctPointsTolerance;

            // Getting initial point needed to operate
            InitialPoint modifiedPoint = null;
            bool pointFound = false;
            // The break leaves only the inner loop, so a later entry for the same face can replace
            // an earlier match. A candidate must lie on the same edge, within tolerance, and still
            // be unmatched.
            foreach (KeyValuePair<FaceAddress, List<Point3D>> kvp in intersectionPoints)
            {
                if (kvp.Key.FaceIndex == guidEdgeToSearch)
                {
                    foreach (InitialPoint ip in kvp.Value)
                    {
                        if (ip.EdgeIndex == point.EdgeIndex &&
                            ip.DistanceTo(location) < distanceTolerance &&
                            !ip.Matched)
                        {
                            modifiedPoint = ip;
                            pointFound = true;
                            break;
                        }
                    }
                }
            }

            if (pointFound)
            {
                var surfB = modifiedPoint.startPointCurveOwner;
                // The given point is projected onto the match's owner surface; the resulting s, t
                // and the first derivatives there feed SetSeedParameters.
                surfB.Project(point, out var s, out var t);
                modifiedPoint.Matched = true;
                var valuesSurfB = surfB.Evaluate(s, t, 1);
                var tangVectorUPS = valuesSurfB[1, 0]; // First derivative regarding u, evaluated at s, t, orientation from B
                var tangVectorVPS = valuesSurfB[0, 1]; // First derivative regarding v, evaluated at s, t, orientation from B

                // The branch decides which side keeps the given point's parameters. With
                // modifyRegardingA, point.u/v on surface come first; otherwise point.s/t are
                // placed second and the tangent pairs swap order.
                if (modifyRegardingA)
                {
                    var valuesSurfA = surface.Evaluate(point.u, point.v, 1);
                    var tangVectorUT = valuesSurfA[1, 0];
                    var tangVectorVT = valuesSurfA[0, 1];

                    Surface.SetSeedParameters(modifiedPoint, point.u, point.v, s, t, null, 1.0, point, tangVectorUT, tangVectorVT, tangVectorUPS, tangVectorVPS); // In this case we want to modify the seed point regarding A
                }
                else // Reverse action: the only seed point modified is the one mapped with seed point B
                {
                    var valuesSurfA = surface.Evaluate(point.s, point.t, 1);
                    var tangVectorUT = valuesSurfA[1, 0];
                    var tangVectorVT = valuesSurfA[0, 1];

                    Surface.SetSeedParameters(modifiedPoint, s, t, point.s, point.t, null, 1.0, point, tangVectorUPS, tangVectorVPS, tangVectorUT, tangVectorVT);
                }
            }
        }

        /// <summary>
        /// Intersects each non-degenerate edge of this B-Rep that has parent faces with surfaceA,
        /// after moving the edge by -translation into the frame of the shifted surfaces. Seed
        /// points are grouped by face address in intersectionPoints. Edges are skipped when already
        /// handled, contained in faceA, not overlapping, coaxial, or lying in surfaceA and matched
        /// as trims. surfacesB entries that lack a reparametrized surface get one, written back
        /// into the grid.
        /// </summary>
        private void CollectEdgeCurves(Surface surfaceA, Brep b, int faceA, Surface.PatchGrid[][][] surfacesB, Vector3D translation,
                                      out Dictionary<FaceAddress, List<Point3D>> intersectionPoints,
                                      bool computeNormalDirection, bool computeOppositeDirection, HashSet<ValueTuple<int, int>> facesAlreadyIntersectedCurveSurface, int surfaceBcurve_Face, int face_FaceOppositeFromCurve,
                                      AnalyticSurf surfB_AnalyticSurf, Surface surfA_AnalyticSurf, List<ICurve> commonCurves, List<ICurve> trimCurves, List<ICurve> trimCurvesNeg, List<ValueTuple<FaceAddress, FaceAddress>> iSSPTrimsAlreadyGenerated, HashSet<ValueTuple<FaceAddress, FaceAddress>> iSSPTrimsAlreadyGeneratedHS)
        {
            intersectionPoints = new Dictionary<FaceAddress, List<Point3D>>();

            bool checkContained = false;
            Plane planarSurfCandidate = null;

            if (surfaceA.boundingCopy == null)
                surfaceA.MakeBoundingCopy();

            Point3D surfaceAMin, surfaceAMax;
            // When the bounding copy has no box yet, it is computed and stored in its
            // localMin/localMax.
            if (surfaceA.boundingCopy.BoxMin != null)
            {
                surfaceAMin = surfaceA.boundingCopy.BoxMin;
                surfaceAMax = surfaceA.boundingCopy.BoxMax;
            }
            else
            {
                surfaceA.boundingCopy.ControlBoundingBox(out surfaceAMin, out surfaceAMax);
                surfaceA.boundingCopy.localMin = surfaceAMin;
                surfaceA.boundingCopy.localMax = surfaceAMax;
            }

            Size3D sizeA = new Size3D(surfaceAMin, surfaceAMax);

            #region Evaluate Planar surfaces

            // A surface whose box diagonal is 100 is tested for planarity with 100 ×
            // DistinctPointsTolerance.
            double toll = sizeA.Diagonal * Utility.DistinctPointsTolerance; // For verifying planarity surface

            if (faceA > -1)
            {
                Face tempFaceCandidateParametrizedAlready = b.Faces[faceA];
                // The cached plane is kept in the B-Rep's frame (it is shifted by +translation
                // when stored), so it is shifted by -translation when reused here.
                if (tempFaceCandidateParametrizedAlready.Flipped && tempFaceCandidateParametrizedAlready.CachedPlane != null)
                {
                    planarSurfCandidate = (Plane)tempFaceCandidateParametrizedAlready.CachedPlane.Clone();
                    planarSurfCandidate.Translate(-1 * translation);
                }
                else // Generate surface candidate again
                {
                    if (!tempFaceCandidateParametrizedAlready.Flipped)
                    {
                        if (surfaceA.IsPlanar(toll, out planarSurfCandidate))
                        {
                            tempFaceCandidateParametrizedAlready.CachedPlane = (Plane)planarSurfCandidate.Clone();
                            tempFaceCandidateParametrizedAlready.CachedPlane.Translate(translation);
                        }
                        tempFaceCandidateParametrizedAlready.Flipped = true;
                    }
                }

                if (tempFaceCandidateParametrizedAlready.ContainedEdgeIndices != null)
                {
                    checkContained = true;
                }
            }
            else
            {
                // With no face given, only a planar surfaceA turns on the contained-edge checks.
                if (surfaceA.IsPlanar(toll, out planarSurfCandidate))
                {
                    checkContained = true;
                }
            }
            #endregion

            CurveSurfaceIntersector intersector = new CurveSurfaceIntersector();
            bool parentHasContainedEdges = false;
            // These hold which parent is treated as side A or B and which face part each uses;
            // they are reset for every edge.
            int index1 = 0, index2 = 0, sideA = 0, sideB = 1;
            for (int iEdge = 0; iEdge < Edges.Length; iEdge++)
            {
                Edge altEdge = Edges[iEdge];
                if (altEdge.Parents != null && altEdge.EdgeCache != EdgeKind.Degenerate)
                {
                    int computeAlg = -1;

                    #region Prepare data to know if calculation is recommended
                    if (facesAlreadyIntersectedCurveSurface != null)
                    {
                        // The key order follows computeNormalDirection. With faceA = -1 and the
                        // normal direction, the key is (parent, -1), which matches what the
                        // surface pass recorded.
                        ValueTuple<int, int> tempCouple = computeNormalDirection ? new ValueTuple<int, int>(altEdge.Parents[0], faceA) : new ValueTuple<int, int>(faceA, altEdge.Parents[0]);
                        bool curveInsideEdgeParents0 = facesAlreadyIntersectedCurveSurface.Contains(tempCouple); // Check if there is a currently calculation between the surface and parents[0]
                        bool curveInsideEdgeParents1 = false;

                        if (altEdge.Parents.Length == 2)
                        {
                            tempCouple = computeNormalDirection ? new ValueTuple<int, int>(altEdge.Parents[1], faceA) : new ValueTuple<int, int>(faceA, altEdge.Parents[1]);
                            curveInsideEdgeParents1 = facesAlreadyIntersectedCurveSurface.Contains(tempCouple); // Check if there is a currently calculation between the surface and parents[1]
                        }

                        // In the opposite direction, an edge is skipped when either parent was
                        // handled. Otherwise it is skipped only when both were; computeAlg then
                        // names the handled side (0 or 1), or -1 for none.
                        if (computeOppositeDirection)
                        {
                            if (curveInsideEdgeParents0 | curveInsideEdgeParents1)
                                continue;
                        }
                        else
                        {
                            if (curveInsideEdgeParents0 & curveInsideEdgeParents1)
                                // Curve already calculated...
                                continue;

                            computeAlg = curveInsideEdgeParents0 ? 0 : curveInsideEdgeParents1 ? 1 : -1;
                        }
                    }
                    #endregion

                    parentHasContainedEdges = false;
                    for (int iParent = 0; iParent < altEdge.Parents.Length; iParent++)
                        parentHasContainedEdges |= Faces[altEdge.Parents[iParent]].ContainedEdgeIndices != null;

                    // An edge is dropped when any parent face lists faceA among its contained edge
                    // indices.
                    if (checkContained)
                    {
                        bool notContained = true;
                        for (int iParent = 0; iParent < altEdge.Parents.Length; iParent++)
                        {
                            List<int> containedIndices = Faces[altEdge.Parents[iParent]].ContainedEdgeIndices;
                            if (containedIndices != null)
                            {
                                for (int iContained = 0; iContained < containedIndices.Count; iContained++)
                                {
                                    bool isFaceA = containedIndices[iContained] == faceA;
                                    notContained &= !isFaceA;
                                }
                            }
                        }

                        if (!notContained)
                            continue;
                    }

                    #region PreparingOriginalAndOtherDirections
                    ICurve commCurveTemp;

                    // With a non-zero shift, a clone of the edge curve and deep copies of its
                    // vertices are moved. With zero shift, the edge's own curve is used unchanged.
                    if (!translation.IsZero)
                    {
                        commCurveTemp = (ICurve)altEdge.Curve.Clone();
                        var translationInverse = Transformation.CreateTranslation(-1 * translation);
                        ((Entity)commCurveTemp).TransformBy(translationInverse);
                        if (((Entity)altEdge.Curve).Vertices != null)
                        {
                            ((Entity)commCurveTemp).Vertices = Utility.DeepCopy(((Entity)altEdge.Curve).Vertices);
                            foreach (var commonCurveVertexToTransform in ((Entity)commCurveTemp).Vertices)
                            {
                                commonCurveVertexToTransform.TransformBy(translationInverse);
                            }
                        }
                    }
                    else
                        commCurveTemp = altEdge.Curve;
                    #endregion

                    // Update required since curves has been already transformed...
                    Surface[] surfArr = new Surface[surfacesB[altEdge.ShellIndex][altEdge.Parents[0]].Length];
                    for (int iSurf_1 = 0; iSurf_1 < surfArr.Length; iSurf_1++)
                    {
                        // The grid entry is copied into a local, so the write-back is what stores
                        // a newly reparametrized surface in the grid.
                        var surfacesBcandidates1 = surfacesB[altEdge.ShellIndex][altEdge.Parents[0]][iSurf_1];
                        // Usefull when the part to be evaluated has been not reparametrized...
                        if (surfacesBcandidates1.Reparametrized == null)
                        {
                            Surface.Reparametrize(surfacesBcandidates1.Original, out surfacesBcandidates1.UInterval, out surfacesBcandidates1.VInterval, out surfacesBcandidates1.Reparametrized);
                            surfacesB[altEdge.ShellIndex][altEdge.Parents[0]][iSurf_1] = surfacesBcandidates1;
                        }

                        surfArr[iSurf_1] = surfacesBcandidates1.Reparametrized;
                    }

                    Surface[] surfArrSec = new Surface[0];
                    if (altEdge.Parents.Length > 1)
                    {
                        surfArrSec = new Surface[surfacesB[altEdge.ShellIndex][altEdge.Parents[1]].Length];
                        for (int iSurf_2 = 0; iSurf_2 < surfArrSec.Length; iSurf_2++)
                        {
                            var surfacesBcandidates2 = surfacesB[altEdge.ShellIndex][altEdge.Parents[1]][iSurf_2];
                            if (surfacesBcandidates2.Reparametrized == null)
                            {
                                Surface.Reparametrize(surfacesBcandidates2.Original, out surfacesBcandidates2.UInterval, out surfacesBcandidates2.VInterval, out surfacesBcandidates2.Reparametrized);
                                surfacesB[altEdge.ShellIndex][altEdge.Parents[1]][iSurf_2] = surfacesBcandidates2;
                            }

                            surfArrSec[iSurf_2] = surfacesBcandidates2.Reparametrized;
                        }
                    }

                    // True for an edge with one parent or a seam edge, whose two parents are the
                    // same face.
                    bool irb = altEdge.Parents.Length <= 1 || altEdge.Parents[0] == altEdge.Parents[1];

                    Surface am = null, bs = null;
                    index1 = 0; index2 = 0; sideA = 0; sideB = 1;

                    FindSurfaceForTrim(surfArr, out am, iEdge, false, ref index1, out TrimCurve trimCurveTemp);
                    FindSurfaceForTrim(surfArrSec, out bs, iEdge, irb, ref index2, out TrimCurve tiTempCurveB);

                    // If the first parent has no surface for this edge, or its side was already
                    // handled, the second parent takes side A. sideA becomes 1, and bs is cleared
                    // so only one side receives points. If the second parent is also missing or
                    // already handled, the edge is skipped.
                    if (am == null || computeAlg == 0)
                    {
                        if (bs == null || computeAlg == 1)
                            continue;

                        am = bs;
                        index1 = index2;
                        trimCurveTemp = tiTempCurveB;
                        sideA = 1;
                        bs = null;
                        index2 = -1;
                        tiTempCurveB = null;
                        sideB = 0;
                    }

                    Point3D amMin, amMax;
                    am.ControlBoundingBox(out amMin, out amMax);

                    Point3D commCurveTempBBoxMin, commCurveTempBBoxMax;
                    commCurveTemp.GetApproximatedBoundingBox(out commCurveTempBBoxMin, out commCurveTempBBoxMax);
                    bool overlaps = Utility.DoOverlapOrTouchWithIntersectionBox(commCurveTempBBoxMin, commCurveTempBBoxMax, surfaceAMin, surfaceAMax, out Size3D boolIntersectionsBox);

                    Point3D[] curveISSP = new Point3D[0];
                    if (overlaps)
                    {
                        var diag = new Size3D(commCurveTempBBoxMin, commCurveTempBBoxMax).Diagonal;
                        // The overlap box diagonal is used when it exceeds tolerance; otherwise
                        // the curve's own box diagonal is used. A merely touching overlap
                        // (diagonal 0) thus falls back to the curve size.
                        double distanceTolerance = boolIntersectionsBox.Diagonal > tolerance ? boolIntersectionsBox.Diagonal : diag;

                        surfaceA.boundingCopy.EnsureConvexHull();

                        if (!Utility.DoOverlapOrTouch(Edge.CreateCurveMesh(commCurveTemp, diag), surfaceA.boundingCopy.ConvexHull) ||
                            IsCircleCoaxialWithSurface(surfaceA, commCurveTemp, distanceTolerance * tolerance))
                            continue;

                        // With tolerance 0.01, toll2 is 0.001. A curve lying in surfaceA whose
                        // trims are added by AddMatchingTrimCurves needs no point intersection, so
                        // the loop moves on.
                        double toll2 = tolerance / 10;
                        if (commonCurves != null && surfaceA.ContainsCurve(commCurveTemp, toll2, 5) &&
                            AddMatchingTrimCurves(surfaceA, faceA, surfacesB, computeNormalDirection, surfaceBcurve_Face, face_FaceOppositeFromCurve, commonCurves, trimCurves, trimCurvesNeg, iSSPTrimsAlreadyGenerated, iSSPTrimsAlreadyGeneratedHS, commCurveTemp, altEdge, iEdge, toll2, facesAlreadyIntersectedCurveSurface))
                            continue;

                        // Missing trims are built from the edge curve's NURBS form, with that
                        // curve as their edge.
                        if (trimCurveTemp == null)
                        {
                            trimCurveTemp = commCurveTemp.GetNurbsForm().GetTrimCurve();
                            trimCurveTemp.Edge = commCurveTemp;
                        }
                        if (tiTempCurveB == null)
                        {
                            tiTempCurveB = commCurveTemp.GetNurbsForm().GetTrimCurve();
                            tiTempCurveB.Edge = commCurveTemp;
                        }

                        ICurve edgeCurve = trimCurveTemp != null ? trimCurveTemp.Edge : commCurveTemp;
                        curveISSP = intersector.IntersectCurveWithTrimmedSurface(edgeCurve, surfaceA, planarSurfCandidate, distanceTolerance, trimCurveTemp, am, surfB_AnalyticSurf, surfA_AnalyticSurf, translation);

                        if (checkContained | parentHasContainedEdges)
                        {
                            for (int iComp = 0; iComp < curveISSP.Length; iComp++)
                            {
                                InitialPoint startPointCurveISSP = (InitialPoint)curveISSP[iComp].Clone();
                                // The seed is moved back by +translation so it can be compared
                                // with this B-Rep's vertices in their own frame.
                                startPointCurveISSP.TransformBy(new Translation(translation));
                                Vertex voidStartPointVertexPrev = (Vertex)this.Vertices[altEdge.StartPointIndex];
                                Vertex voidEndPointVertexPrev = (Vertex)this.Vertices[altEdge.EndPointIndex];
                                // This tolerance is relative to the distance tolerance, so it
                                // catches seeds that sit at the edge's vertices.
                                double equalityTolerance = distanceTolerance * Utility.ChainingTolerance;

                                // A seed at the edge's start vertex is marked for clipping when
                                // another edge meeting at that vertex belongs to faceA. The
                                // end-vertex test below does the same.
                                if (Point3D.AreEqual(startPointCurveISSP, voidStartPointVertexPrev, equalityTolerance))
                                {
                                    for (int iPar = 0; iPar < voidStartPointVertexPrev.Parents.Length; iPar++)
                                    {
                                        if (voidStartPointVertexPrev.Parents[iPar] != iEdge)
                                        {
                                            var voidPrev = Edges[voidStartPointVertexPrev.Parents[iPar]];

                                            if (IsEdgeOfFace(faceA, voidPrev))
                                            {
                                                ((InitialPoint)curveISSP[iComp]).MarkedForClipping = true; // For clipping
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (Point3D.AreEqual(startPointCurveISSP, voidEndPointVertexPrev, equalityTolerance))
                                {
                                    for (int iPar = 0; iPar < voidEndPointVertexPrev.Parents.Length; iPar++)
                                    {
                                        if (voidEndPointVertexPrev.Parents[iPar] != iEdge)
                                        {
                                            var voidNext = Edges[voidEndPointVertexPrev.Parents[iPar]];

                                            if (IsEdgeOfFace(faceA, voidNext))
                                            {
                                                ((InitialPoint)curveISSP[iComp]).MarkedForClipping = true; // For clipping
                                                break;
                                            }
                                        }
                                    }
                                }

                                // Checking if start point overlaps a point of edges from face which is being splitted now
                                if (parentHasContainedEdges && faceA != -1 && !((InitialPoint)curveISSP[iComp]).MarkedForClipping)
                                {
                                    var cfaceAii = b.Faces[faceA];

                                    for (int iLoop = 0; iLoop < cfaceAii.Loops.Length; iLoop++)
                                    {
                                        for (int iCoedge = 0; iCoedge < cfaceAii.Loops[iLoop].Segments.Length; iCoedge++)
                                        {
                                            var edgeFromBoundary = b.Edges[cfaceAii.Loops[iLoop].Segments[iCoedge].CurveIndex];

                                            double uIPCurve;
                                            ICurve processedCurveStart = edgeFromBoundary.Curve;
                                            processedCurveStart.ClosestPointTo(startPointCurveISSP, out uIPCurve);
                                            var closestPoint = processedCurveStart.PointAt(uIPCurve);

                                            if (Point3D.AreEqual(startPointCurveISSP, closestPoint, equalityTolerance))
                                            {
                                                for (int iCurve = 0; iCurve < altEdge.Parents.Length; iCurve++)
                                                {
                                                    if (b.IsEdgeOfFace(altEdge.Parents[iCurve], edgeFromBoundary)) // Both share the same Edge
                                                    {
                                                        ((InitialPoint)curveISSP[iComp]).MarkedForClipping = true;
                                                        break;
                                                    }
                                                }

                                                if (((InitialPoint)curveISSP[iComp]).MarkedForClipping)
                                                    break;
                                            }
                                        }
                                        if (((InitialPoint)curveISSP[iComp]).MarkedForClipping)
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // With no face given, points are recorded even for non-overlapping edges,
                    // which then contribute an empty array. A side already named by computeAlg
                    // gets no points.
                    if (faceA == -1 || overlaps)
                    {
                        if (computeAlg != sideA)
                            AddEdgePoints(intersectionPoints, curveISSP, altEdge, sideA, index1, iEdge, trimCurveTemp, am, computeNormalDirection);

                        if (bs != null && computeAlg != sideB)
                            AddEdgePoints(intersectionPoints, curveISSP, altEdge, sideB, index2, iEdge, tiTempCurveB, bs, computeNormalDirection);
                    }
                }
            }
        }
    }
}
