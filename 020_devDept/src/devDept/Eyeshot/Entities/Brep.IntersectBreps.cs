/*
 * Intersects two solid models face by face and returns the intersection curves, a trim curve on
 * each model for every curve, and the points where the faces meet. IntersectBreps rejects the pair
 * early by bounding boxes and convex hulls, rebuilds both models at the finer tolerance, then
 * tests every loop patch of A against every loop patch of B. Planar or affine-planar pairs are
 * solved at once into wire edges, and the other pairs are left to CollectIntersectionPoints, which
 * gathers seed points. A parallel pass then marches curves from those seeds and tags curves lying
 * on shared edges, using PropagateTrimAcrossEdge and each face's ContainedEdgeIndices and
 * CompareResults. All work happens with the geometry shifted by A's box minimum, and every result
 * is moved by that same vector before it is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    #region Brep

    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Returns DontTouch when the boxes, the hulls or the face tests show no contact,
        /// UnknownFailure when any marched face pair fails, and Success otherwise. It has side
        /// effects on both models: it may rebuild them, it caches their convex hulls, and it
        /// briefly changes their RegenMode.
        /// </summary>
        internal static ssiFailureType IntersectBreps(Brep first, Brep second, out Point3D[] intersectionPoints, out ICurve[] curves, out ICurve[] trimCurvesA, out ICurve[] trimCurvesB)
        {
            // The out arrays start empty, so every early DontTouch return hands back empty arrays
            // rather than null ones.
            intersectionPoints = new Point3D[0];
            curves = new ICurve[0];
            trimCurvesA = new ICurve[0];
            trimCurvesB = new ICurve[0];
            List<ICurve> _curves = new List<ICurve>();
            // The finer of the two tolerances; for example, 0.01 and 0.001 give 0.001. It sets the
            // rebuild tolerance below and is passed to the curve marching.
            double _smallTolerance = Math.Min(first.tolerance, second.tolerance);
            Brep _a = first;
            Brep _b = second;
            // Each flag stays true while a cached box was used and the model still owes a
            // Rebuild(0, true). It becomes false once the model has been rebuilt to get its box.
            bool _rebuilda = true, _rebuildb = true;
            Point3D _baBox0, _baBox1, _bbBox0, _bbBox1;
            // The cached box is trusted only when both local extents exist and no regeneration is
            // pending. Otherwise the model is rebuilt first so the box matches its current
            // geometry.
            if (_a.localMin != null && _a.localMax != null && _a.RegenMode == regenType.None)
            {
                _baBox0 = _a.BoxMin;
                _baBox1 = _a.BoxMax;
            }
            else
            {
                _a.Rebuild(0, true);
                _a.GetBoundingBox(out _baBox0, out _baBox1, true);
                _rebuilda = false;
            }

            if (_b.localMin != null && _b.localMax != null && _b.RegenMode == regenType.None)
            {
                _bbBox0 = _b.BoxMin;
                _bbBox1 = _b.BoxMax;
            }
            else
            {
                _b.Rebuild(0, true);
                _b.GetBoundingBox(out _bbBox0, out _bbBox1, true);
                _rebuildb = false;
            }

            // Cheap rejections come first: boxes, then convex hulls, and only then the costly
            // per-face work.
            if (!Utility.DoOverlapOrTouch(_baBox0, _baBox1, _bbBox0, _bbBox1))
            {
                return ssiFailureType.DontTouch;
            }

            // The hull is computed only when missing and is stored on the model, so later calls
            // reuse it.
            if (_a.ConvexHull == null)
            {
                _a.ComputeConvexHull();
            }

            if (_b.ConvexHull == null)
            {
                _b.ComputeConvexHull();
            }

            if (!Utility.DoOverlapOrTouch(_a.ConvexHull, _b.ConvexHull))
            {
                return ssiFailureType.DontTouch;
            }

            // When the two tolerances differ, the coarser model is rebuilt at the smaller
            // tolerance so both are tessellated alike. A model rebuilt here never gets a second
            // Rebuild(0, true).
            if (_smallTolerance < _a.tolerance)
            {
                _a.Rebuild(_smallTolerance, false);
            }
            else
            {
                // _rebuilda is true only when the cached box was reused above, so a model already
                // rebuilt for its box is not rebuilt twice.
                if (_rebuilda)
                {
                    _a.Rebuild(0, true);
                }
            }

            if (_smallTolerance < _b.tolerance)
            {
                _b.Rebuild(_smallTolerance, false);
            }
            else
            {
                if (_rebuildb)
                {
                    _b.Rebuild(0, true);
                }
            }

            // need to translate all the objects to avoid losing precision.
            Vector3D _translation = new Vector3D(_baBox0.X, _baBox0.Y, _baBox0.Z);

            // Both models are built with the same shift, so their relative positions are kept.
            // Each result is indexed by shell, then face, then loop, and every entry's
            // Reparametrized surface is what the tests below use.
            var _surfaces0 = _a.BuildParametricSurfaces(_translation, true, true);
            var _surfaces1 = _b.BuildParametricSurfaces(_translation, true, true);

            // Prepare some variables to be used inside the for loop
            HashSet<(int, int)> _processedFaces = new HashSet<(int, int)>(32);
            // _processedFaces holds bare face-index pairs (A face, B face) with no shell or loop.
            // _processedSurfaces holds the shell-and-face addresses of pairs that no planar path
            // resolved. Both sets go to CollectIntersectionPoints.
            HashSet<(FaceAddress, FaceAddress)> _processedSurfaces = new HashSet<(FaceAddress, FaceAddress)>(32);

            Surface _baSrf, _bbSrf;
            TrimCurve _trimCurve0, _trimCurve1;
            ICurve _wireEdgesCurve;

            // These three lists grow together: entry p of _wireEdges belongs with entry p of
            // _trimCurves0 and _trimCurves1. The loop that moves results back by the translation
            // relies on this.
            List<ICurve> _wireEdges = new List<ICurve>();
            List<ICurve> _trimCurves0 = new List<ICurve>();
            List<ICurve> _trimCurves1 = new List<ICurve>();

            // The first index picks the shell (0 = base faces, k > 0 = innerFaces[k - 1]), the
            // second picks the face, and the third picks the loop.
            for (int i = 0; i < _surfaces0.GetLength(0); i++)
            {
                for (int j = 0; j < _surfaces0[i].GetLength(0); j++)
                {
                    for (int k = 0; k < _surfaces0[i][j].Length; k++)
                    {
                        // The surface of A's loop k on face j of shell i; it is tested against
                        // every loop patch of B below.
                        _baSrf = _surfaces0[i][j][k].Reparametrized;

                        Face _aFace;

                        // Shell 0 maps to baseFaces, and shell i above 0 maps to innerFaces[i -
                        // 1], matching the layout of the built surfaces.
                        if (i == 0)
                        {
                            _aFace = _a.baseFaces[j];
                        }
                        else
                        {
                            _aFace = _a.innerFaces[i - 1][j];
                        }

                        // A's control box is computed once per A patch and reused against every B
                        // patch in the inner loops.
                        _baSrf.ControlBoundingBox(out Point3D _surfMinA, out Point3D _surfMaxA);

                        for (int m = 0; m < _surfaces1.GetLength(0); m++)
                        {
                            for (int n = 0; n < _surfaces1[m].GetLength(0); n++)
                            {
                                for (int o = 0; o < _surfaces1[m][n].Length; o++)
                                {
                                    _bbSrf = _surfaces1[m][n][o].Reparametrized;

                                    Face _bFace;

                                    if (m == 0)
                                    {
                                        _bFace = _b.baseFaces[n];
                                    }
                                    else
                                    {
                                        _bFace = _b.innerFaces[m - 1][n];
                                    }

                                    // True here means the pair is still unresolved. Any
                                    // IntersectPlanarCopy call that handles the pair sets it to
                                    // false, and whatever is still true at the end is queued for
                                    // the general search.
                                    bool _intersected = true;

                                    // This compares B's face index n against indices stored on A's
                                    // face. A matching pair is marked processed and not
                                    // intersected again.
                                    if (_aFace.ContainedEdgeIndices != null && _aFace.ContainedEdgeIndices.IndexOf(n) != -1)
                                    {
                                        // Only the face indices are recorded, so the mark is keyed
                                        // the same way whatever shell or loop the pair came from.
                                        _processedFaces.Add((j, n));

                                        continue; // Skip if the factes are already adjacent.
                                    }
                                    else
                                    {
                                        // B's control box is recomputed for each A patch, because
                                        // only A's box is hoisted out of the inner loops.
                                        _bbSrf.ControlBoundingBox(out Point3D _surfMinB, out Point3D _surfMaxB);

                                        // A pair whose control boxes neither overlap nor touch is
                                        // simply passed over: it is neither marked processed nor
                                        // queued.
                                        if (Utility.DoOverlapOrTouchWithIntersectionBox(_surfMinA, _surfMaxA, _surfMinB, _surfMaxB, out Size3D intBox))
                                        {
                                            double _bbBoxDiagonal = intBox.Diagonal;

                                            List<ICurve> _subTrimCurves0 = new List<ICurve>();
                                            List<ICurve> _subTrimCurves1 = new List<ICurve>();

                                            PlanarSurface _srfPlanarIntersecA = null;
                                            PlanarSurface _srfPlanarIntersecB = null;
                                            bool _isSrfaAPlanarIntersection = false;
                                            bool _isSrfbAPlanarIntersection = false;

                                            Transformation _surfTransShiftA = null;
                                            Transformation _surfTransShiftB = null;

                                            const Double _intersectionToleranceScale = 1e-7;
                                            // The tolerance scales with the overlap of the control
                                            // boxes. For example, a diagonal of 100 gives 1e-5.
                                            double _smallIntersectionTolerance = _bbBoxDiagonal * _intersectionToleranceScale;

                                            // Each side also gets an aligned form and its
                                            // transformation. The third and fourth planar branches
                                            // test that form, and they pass its transformation to
                                            // AddTrimsFromPlaneCopies in place of a shift.
                                            Surface _bbSrfAligned = _bbSrf.AffinePlanarOrSelf(out Transformation _bbSrfTrans);

                                            Surface _baSrfAligned = _baSrf.AffinePlanarOrSelf(out Transformation _baSrfTrans);

                                            // Only one planar case runs, in the order B planar, A
                                            // planar, aligned B planar, aligned A planar. In the
                                            // A-first variants c0 and c1 are swapped so that c0
                                            // always belongs to A.
                                            if (_bbSrf is PlanarSurface _srfPlanarIntersectB)
                                            {
                                                _intersected = Surface.IntersectPlanarCopy(_baSrf, _bbSrf, _srfPlanarIntersectB.Plane,
                                                    false, _smallIntersectionTolerance, out ICurve[] c0, out ICurve[] c1);

                                                if (!_intersected)
                                                {
                                                    // _surfTransShiftA and _surfTransShiftB are still
                                                    // null at this point; only the tabulated retry below
                                                    // assigns them.
                                                    Surface.AddTrimsFromPlaneCopies(_baSrf, _bbSrf, _subTrimCurves0, _subTrimCurves1, _surfTransShiftA, _surfTransShiftB, c0, c1);
                                                }
                                            }
                                            else if (_baSrf is PlanarSurface _srfPlanarIntersectA)
                                            {
                                                _intersected = Surface.IntersectPlanarCopy(_bbSrf, _baSrf, _srfPlanarIntersectA.Plane, true,
                                                    _smallIntersectionTolerance, out ICurve[] c1, out ICurve[] c0);

                                                if (!_intersected)
                                                {
                                                    Surface.AddTrimsFromPlaneCopies(_baSrf, _bbSrf, _subTrimCurves0, _subTrimCurves1, _surfTransShiftA, _surfTransShiftB, c0, c1);
                                                }
                                            }
                                            else if (_bbSrfAligned is PlanarSurface _srfPlanarIntersectB0)
                                            {
                                                // The aligned planar form of B is intersected
                                                // against A's own surface, on the aligned plane.
                                                _intersected = Surface.IntersectPlanarCopy(_baSrf, _srfPlanarIntersectB0, _srfPlanarIntersectB0.Plane, false,
                                                    _smallIntersectionTolerance, out ICurve[] c0, out ICurve[] c1);

                                                if (!_intersected)
                                                {
                                                    Surface.AddTrimsFromPlaneCopies(_baSrf, _srfPlanarIntersectB0, _subTrimCurves0, _subTrimCurves1, _surfTransShiftA, _bbSrfTrans, c0, c1);
                                                }
                                            }
                                            else if (_baSrfAligned is PlanarSurface _srfPlanarIntersecA0)
                                            {
                                                _intersected = Surface.IntersectPlanarCopy(_bbSrf, _srfPlanarIntersecA0, _srfPlanarIntersecA0.Plane, true,
                                                    _smallIntersectionTolerance, out ICurve[] c1, out ICurve[] c0);

                                                if (!_intersected)
                                                {
                                                    // Here A's aligned planar form and its
                                                    // transformation _baSrfTrans stand in for A's
                                                    // surface and shift, while B keeps its own surface.
                                                    Surface.AddTrimsFromPlaneCopies(_srfPlanarIntersecA0, _bbSrf, _subTrimCurves0, _subTrimCurves1, _baSrfTrans, _surfTransShiftB, c0, c1);
                                                }
                                            }

                                            // _intersected still true means no planar path gave a
                                            // result. Tabulated surfaces that reduce to planar
                                            // ones then get a second try.
                                            if (_intersected)
                                            {
                                                // TryAffinePlanar is attempted only on a
                                                // TabulatedSurface. Because of the short-circuit, a
                                                // surface of any other type leaves its flag false
                                                // and its planar form and shift null.
                                                _isSrfaAPlanarIntersection = _baSrf is TabulatedSurface aTabulated && aTabulated.TryAffinePlanar(out _srfPlanarIntersecA, out _surfTransShiftA);
                                                _isSrfbAPlanarIntersection = _bbSrf is TabulatedSurface bTabulated && bTabulated.TryAffinePlanar(out _srfPlanarIntersecB, out _surfTransShiftB);

                                                // At most one of these three flags is true. When
                                                // neither surface reduces to a plane, none applies,
                                                // _intersected stays true, and the pair is queued.
                                                bool _intersection2D = _isSrfaAPlanarIntersection && _isSrfbAPlanarIntersection;
                                                bool _intersection2DArule1 = _isSrfaAPlanarIntersection && !_isSrfbAPlanarIntersection;
                                                bool _intersection2DArule2 = !_isSrfaAPlanarIntersection && _isSrfbAPlanarIntersection;

                                                // 2D intersection
                                                if (_intersection2D)
                                                {
                                                    // With both surfaces reduced to planes, the pair is
                                                    // intersected on A's plane, with c1 and c0 swapped
                                                    // as in the other A-plane branches.
                                                    _intersected = Surface.IntersectPlanarCopy(_srfPlanarIntersecB, _srfPlanarIntersecA, _srfPlanarIntersecA.Plane, true,
                                                        _smallIntersectionTolerance, out ICurve[] c1, out ICurve[] c0);

                                                    if (!_intersected)
                                                    {
                                                        Surface.AddTrimsFromPlaneCopies(_baSrf, _bbSrf, _subTrimCurves0, _subTrimCurves1, _surfTransShiftA, _surfTransShiftB, c0, c1);
                                                    }
                                                }
                                                else if (_intersection2DArule1)
                                                {
                                                    _intersected = Surface.IntersectPlanarCopy(_bbSrf, _srfPlanarIntersecA, _srfPlanarIntersecA.Plane, true,
                                                        _smallIntersectionTolerance, out ICurve[] c1, out ICurve[] c0);

                                                    if (!_intersected)
                                                    {
                                                        Surface.AddTrimsFromPlaneCopies(_baSrf, _bbSrf, _subTrimCurves0, _subTrimCurves1, _surfTransShiftA, _surfTransShiftB, c0, c1);
                                                    }
                                                }
                                                else if (_intersection2DArule2)
                                                {
                                                    // Only B reduces to a plane, so A's own surface is
                                                    // cut on B's reduced plane with the ordinary output
                                                    // order.
                                                    _intersected = Surface.IntersectPlanarCopy(_baSrf, _srfPlanarIntersecB, _srfPlanarIntersecB.Plane, false,
                                                        _smallIntersectionTolerance, out ICurve[] c0, out ICurve[] c1);

                                                    if (!_intersected)
                                                    {
                                                        Surface.AddTrimsFromPlaneCopies(_baSrf, _bbSrf, _subTrimCurves0, _subTrimCurves1, _surfTransShiftA, _surfTransShiftB, c0, c1);
                                                    }
                                                }
                                            }

                                            // A false result from IntersectPlanarCopy marks a pair that was
                                            // handled here. Its curves become wire edges, and the
                                            // pair is kept out of the point-marching stage.
                                            if (!_intersected)
                                            {
                                                // Recording (j, n) keeps this face pair out of the
                                                // point-marching passes in
                                                // CollectIntersectionPoints.
                                                _processedFaces.Add((j, n));

                                                // Both lists must be non-empty. The loop then reads
                                                // _subTrimCurves1 at the same index p, so it expects
                                                // the two lists to be the same length.
                                                if (_subTrimCurves0.Count > 0 && _subTrimCurves1.Count > 0)
                                                {
                                                    for (int p = 0; p < _subTrimCurves0.Count; p++) // WIREEDGE
                                                    {
                                                        _trimCurve0 = (TrimCurve)_subTrimCurves0[p];
                                                        _trimCurve1 = (TrimCurve)_subTrimCurves1[p];

                                                        // The wire edge is taken from the 3D edge of A's
                                                        // trim curve; its ends give the 3D part of every
                                                        // initial point built below.
                                                        _wireEdgesCurve = (ICurve)_trimCurve0.Edge.Clone();

                                                        // The casts above throw before a null could reach
                                                        // this check, so it never filters anything.
                                                        if (_trimCurve0 != null && _trimCurve1 != null)
                                                        {
                                                            // Each address records the shell, face and loop of
                                                            // its side. The parallel pass compares stored trims
                                                            // against a key's addresses through these fields.
                                                            _trimCurve0.Address = new FaceAddress() { FaceIndex = j, LoopIndex = k, ShellIndex2 = i };
                                                            _trimCurve1.Address = new FaceAddress() { FaceIndex = n, LoopIndex = o, ShellIndex2 = m };

                                                            var ip0 = _wireEdgesCurve.StartPoint;
                                                            var p00 = _trimCurve0.StartPoint;
                                                            var p01 = _trimCurve1.StartPoint;

                                                            // Each initial point packs the 3D edge point with
                                                            // A's and B's parameter coordinates at the same end.
                                                            // Both trim curves receive identical start and end
                                                            // data.
                                                            _trimCurve0.StartInitialPoint = new(ip0.X, ip0.Y, ip0.Z, p00.X, p00.Y, p01.X, p01.Y);

                                                            // The end initial point packs the edge's end point
                                                            // with each trim's end in its own parameter space,
                                                            // in the order X, Y, Z, then A's two coordinates,
                                                            // then B's two.
                                                            var ip1 = _wireEdgesCurve.EndPoint;
                                                            var p10 = _trimCurve0.EndPoint;
                                                            var p11 = _trimCurve1.EndPoint;

                                                            _trimCurve0.EndInitialPoint = new(ip1.X, ip1.Y, ip1.Z, p10.X, p10.Y, p11.X, p11.Y);


                                                            // The second pair of packs repeats the same start
                                                            // and end values for B's trim curve, so both trims
                                                            // carry the same seeds.
                                                            var ip2 = _wireEdgesCurve.StartPoint;
                                                            var p20 = _trimCurve0.StartPoint;
                                                            var p21 = _trimCurve1.StartPoint;

                                                            _trimCurve1.StartInitialPoint = new(ip2.X, ip2.Y, ip2.Z, p20.X, p20.Y, p21.X, p21.Y);

                                                            var ip3 = _wireEdgesCurve.EndPoint;
                                                            var p30 = _trimCurve0.EndPoint;
                                                            var p31 = _trimCurve1.EndPoint;

                                                            _trimCurve1.EndInitialPoint = new(ip3.X, ip3.Y, ip3.Z, p30.X, p30.Y, p31.X, p31.Y);

                                                            // Once the first propagation succeeds, this flag
                                                            // stops the second one from running, so at most one
                                                            // of the two branches applies.
                                                            bool _mustFlipDirection = false;
                                                            // True only when both faces list contained edges; it
                                                            // is passed to IsOnTrimBoundary through
                                                            // PropagateTrimAcrossEdge.
                                                            bool _bHasInner = _b.Faces[n].ContainedEdgeIndices != null && _a.Faces[j].ContainedEdgeIndices != null;

                                                            // first face has hole.
                                                            if (_b.Faces[n].ContainedEdgeIndices != null && _a.PropagateTrimAcrossEdge(_baSrf, j, n, _trimCurve0, _trimCurve1, _bbSrf, _bHasInner, false))
                                                            {
                                                                _mustFlipDirection = true;
                                                                // The relation is chosen from what
                                                                // PropagateTrimAcrossEdge has just written.
                                                                // CoincidentOpposite (2) maps to
                                                                // IntersectOpOverlapFlipped, which has the same
                                                                // value 2; any other relation maps to InSplit (7).
                                                                _trimCurve1.Relation = _trimCurve1.intersectionFaceRelation == Face.FaceRelation.CoincidentOpposite ? Face.FaceRelation.IntersectOpOverlapFlipped : Face.FaceRelation.InSplit;
                                                            }

                                                            // second face has hole.
                                                            if (!_mustFlipDirection && _a.Faces[j].ContainedEdgeIndices != null && _b.PropagateTrimAcrossEdge(_bbSrf, n, j, _trimCurve1, _trimCurve0, _baSrf, _bHasInner, false))
                                                            {
                                                                // B's propagation writes [B's neighbour face, j].
                                                                // Reversing both arrays puts A's face first,
                                                                // matching the A-first order used in the marching
                                                                // pass; for example, [4, 2] becomes [2, 4].
                                                                Array.Reverse(_trimCurve0.intersectionFaceIndices);
                                                                Array.Reverse(_trimCurve1.intersectionFaceIndices);
                                                            }

                                                            ((Entity)_wireEdgesCurve).EntityData = new ValueTuple<int, int>(j, n);

                                                            // The three lists get their entries at the same
                                                            // index, which keeps them in step.
                                                            _wireEdges.Add(_wireEdgesCurve);
                                                            _trimCurves0.Add(_trimCurve0);
                                                            _trimCurves1.Add(_trimCurve1);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Pairs that still need general intersection are
                                                // queued here for the isolated-point search in
                                                // CollectIntersectionPoints.
                                                _processedSurfaces.Add((new FaceAddress() { ShellIndex2 = i, FaceIndex = j }, new FaceAddress() { ShellIndex2 = m, FaceIndex = n }));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // CollectIntersectionPoints fills these as its intersection-curve and trim-curve
            // outputs, and they too stay aligned index by index.
            List<ICurve> _interResults0 = new List<ICurve>();
            List<ICurve> _eResults0 = new List<ICurve>();
            List<ICurve> _eResults1 = new List<ICurve>();

            // With stopWhenFound false, every gathering pass runs. The dictionary maps each
            // face-pair key to seed points in the shifted frame.
            CollectIntersectionPoints(_a, _b, _translation, _surfaces0, _surfaces1, false, out var _intersections, _processedFaces, _processedSurfaces,
                _interResults0, _eResults0, _eResults1);

            // Extract intersection points from the dictionary
            List<Point3D> _pts = new List<Point3D>(_intersections.Values.Count);

            // Each returned point is a clone moved by the translation, while the seeds themselves
            // feed the marching below in the shifted frame.
            foreach (var item in _intersections.Values)
            {
                for (int i = 0; i < item.Count; i++)
                {
                    Point3D _pt = (Point3D)item[i].Clone();
                    _pt.TransformBy(new Translation(_translation));
                    _pts.Add(_pt);
                }
            }

            intersectionPoints = _pts.ToArray();

            // The dictionary is copied into an array of key-value pairs so that Parallel.For can
            // address each pair by index.
            var _intersectionSrfDictKeys = _intersections.ToArray();
            int _intersectionLen = _intersectionSrfDictKeys.Length;

            // No marched points and no wire edges means the faces never actually cross, even
            // though the boxes overlapped.
            if (_intersectionLen == 0)
            {
                // Wire edges alone are enough to continue. In that case the arrays below are empty
                // and the parallel pass is skipped.
                if (_wireEdges.Count == 0)
                {
                    return ssiFailureType.DontTouch;
                }
            }

            // Build intersection curves
            List<ICurve>[] itc = new List<ICurve>[_intersectionLen]; // Intersection Curves
            List<ICurve>[] trctc0 = new List<ICurve>[_intersectionLen]; // Trim curves typed with "entityA"
            List<ICurve>[] trctc1 = new List<ICurve>[_intersectionLen]; // Trim curves typed with "entityB"
            // Each slot starts false and is set only by the marching for its key, so a key with no
            // seeds counts as failed in the final check.
            var _intersectionResults = new bool[_intersectionLen];

            // first and second are the same objects as _a and _b, so these save the modes that are
            // restored after the parallel pass.
            var _regena = first.RegenMode;
            var _regenb = second.RegenMode;

            // Both models are forced to RegenAndCompile while the parallel curve building runs,
            // and the saved modes are restored afterwards. An exception inside the loop skips the
            // restore.
            first.RegenMode = regenType.RegenAndCompile;
            second.RegenMode = regenType.RegenAndCompile;

            if (_intersectionLen != 0)
            {
                // Each key is processed on its own index m, so itc, trctc0, trctc1 and
                // _intersectionResults are written per slot without locking. Slots for keys with
                // no points stay empty lists, and _intersectionResults stays false for them.
                Parallel.For(0, _intersectionSrfDictKeys.Length, delegate (int m, ParallelLoopState loopState)
                {
                    // Each key pairs an address on A (First) with one on B (Second), holding
                    // shell, face and loop.
                    var key = _intersectionSrfDictKeys[m];
                    var interKey = key.Key;

                    itc[m] = new List<ICurve>();
                    trctc0[m] = new List<ICurve>();
                    trctc1[m] = new List<ICurve>();

                    if (key.Value.Count > 0)
                    {
                        Surface _surfak, _surfbk;

                        // The surfaces are looked up by the key's shell, face and loop, in the
                        // same shifted frame as the seeds.
                        _surfak = _surfaces0[interKey.First.ShellIndex2][interKey.First.FaceIndex][interKey.First.LoopIndex].Reparametrized;
                        _surfbk = _surfaces1[interKey.Second.ShellIndex2][interKey.Second.FaceIndex][interKey.Second.LoopIndex].Reparametrized;

                        Face _fa, _fb;

                        if (interKey.First.ShellIndex2 == 0)
                        {
                            _fa = _a.baseFaces[interKey.First.FaceIndex];
                        }
                        else
                        {
                            _fa = _a.innerFaces[interKey.First.ShellIndex2 - 1][interKey.First.FaceIndex];
                        }

                        if (interKey.Second.ShellIndex2 == 0)
                        {
                            _fb = _b.baseFaces[interKey.Second.FaceIndex];
                        }
                        else
                        {
                            _fb = _b.innerFaces[interKey.Second.ShellIndex2 - 1][interKey.Second.FaceIndex];
                        }

                        // The diagonal of the overlap of the two control boxes scales both the
                        // common-edge distance test and the marching call.
                        _surfak.ControlBoundingBox(out Point3D _bbox0, out Point3D _bbox1);
                        _surfbk.ControlBoundingBox(out Point3D _bbox2, out Point3D _bbox3);
                        double _intersectionDiagonal = Utility.IntersectionBox(_bbox0, _bbox1, _bbox2, _bbox3, out _, out _).Diagonal;

                        List<ICurve> _trimsAcurves = new List<ICurve>();
                        List<ICurve> _trimsBcurves = new List<ICurve>();

                        // Every trim stored by the earlier passes is examined for every key. Only
                        // the trims whose address matches this key's side affect its seeds.
                        for (int l = 0; l < _eResults0.Count; l++)
                        {
                            ICurve _trimSource = _eResults0[l];
                            FaceAddress _tag = interKey.First;

                            // aavg picks which side of a stored trim belongs to this key. Only
                            // trims on the same shell, face and loop are used to flag matching
                            // initial points.
                            if (!((TrimCurve)_eResults0[l]).aavg)
                            {
                                _trimSource = _eResults1[l];
                                _tag = interKey.Second;
                            }

                            TrimCurve _trim = (TrimCurve)_trimSource.Clone();

                            // Adjust InitialPoint tangents on common edge.
                            if (_trim.Address.ShellIndex2 == _tag.ShellIndex2 && _trim.Address.FaceIndex == _tag.FaceIndex && _trim.Address.LoopIndex == _tag.LoopIndex)
                            {
                                for (int l2 = 0; l2 < key.Value.Count; l2++)
                                {
                                    // Each seed is read as an InitialPoint, which carries the
                                    // tangent and the AlongTrim flag used here.
                                    InitialPoint Point1 = (InitialPoint)key.Value[l2];

                                    // Find closest point on common edge
                                    _trim.Edge.ClosestPointTo(Point1, out double _param);

                                    // Curve's tangent at curve's closest point.
                                    Vector3D _tangentCurve = _trim.Edge.TangentAt(_param);
                                    // Both tangents are normalised so that AreParallel compares
                                    // directions only.
                                    _tangentCurve.Normalize();

                                    // InitialPoint's tangent in this latest intersection position.
                                    Vector3D _tanIp = (Vector3D)Point1.Tangent.Clone();
                                    _tanIp.Normalize();

                                    // A point counts as lying on the common edge when it is within
                                    // 1e-7 of the overlap diagonal and tangent-parallel within
                                    // 0.001.
                                    if (Point1.DistanceTo(_trim.Edge.PointAt(_param)) < _intersectionDiagonal * 1e-7 &&
                                        Vector3D.AreParallel(_tangentCurve, _tanIp, 0.001))
                                    {
                                        // The flag is set on the seed object held in the
                                        // dictionary, so WalkIntersectionFromSeeds sees it. For
                                        // example, an overlap diagonal of 100 allows a distance of
                                        // 1e-5.
                                        Point1.AlongTrim = true;
                                    }
                                }
                            }
                        }

                        // WalkIntersectionFromSeeds marches curves from the seeds and fills
                        // _trimsAcurves and _trimsBcurves in step, one pair per curve. Its boolean
                        // result becomes this key's success flag.
                        _intersectionResults[m] =
                            Surface.WalkIntersectionFromSeeds(key.Value.ToArray(), _surfak, _surfbk, _translation, _intersectionDiagonal,
                                _smallTolerance, _trimsAcurves, _trimsBcurves, false, 0, 0, 0, null, default(Surface.BlendOptions), out _, out _);

                        for (int j9 = 0; j9 < _trimsAcurves.Count; j9++)
                        {
                            // The 3D curve comes from A's trim edge and is tagged with (A face, B
                            // face) in EntityData, as the wire edges are.
                            ICurve _c0 = (ICurve)((TrimCurve)_trimsAcurves[j9]).Edge.Clone();

                            ((Entity)_c0).EntityData = new ValueTuple<int, int>(_intersectionSrfDictKeys[m].Key.First.FaceIndex,
                                _intersectionSrfDictKeys[m].Key.Second.FaceIndex);

                            itc[m].Add(_c0);

                            // The ends' initial points decide whether a common-edge search is made
                            // for this curve.
                            var initPoint0 = ((TrimCurve)_trimsAcurves[j9]).StartInitialPoint;
                            var initPoint1 = ((TrimCurve)_trimsAcurves[j9]).EndInitialPoint;

                            // Common-edge tagging is tried only when both ends of the curve are
                            // flagged. A's contained edges are searched first, then B's.
                            if (initPoint0.MarkedForClipping && initPoint1.MarkedForClipping)
                            {
                                // The default of FaceRelation is None, which has the value 0 like
                                // Disjoint. A CompareResults entry of None or Disjoint therefore
                                // counts as no match, and the search goes on.
                                Face.FaceRelation _onCommonEdgeRes = default;

                                if (_fa.ContainedEdgeIndices != null)
                                {
                                    // i9 indexes ContainedEdgeIndices and CompareResults together,
                                    // so entry i9 of one pairs with entry i9 of the other.
                                    for (int i9 = 0; i9 < _fa.ContainedEdgeIndices.Count; i9++)
                                    {
                                        int _edge = _fa.ContainedEdgeIndices[i9];
                                        // The edge index is used to pick a face of the other model
                                        // in shell 0 only.
                                        var _c1 = _surfaces1[0][_edge][0].Reparametrized.ExtractEdges();

                                        foreach (ICurve _cItem1 in _c1)
                                        {
                                            // Each of the face's extracted edges is compared with
                                            // A's trim edge at a tolerance of 1; a result of zero
                                            // or more means they overlap somewhere.
                                            var _res = Utility.CoincidenceType(((TrimCurve)_trimsAcurves[j9]).Edge, _cItem1, out bool _reversed, 1d);

                                            // if the two edges are at least partially overlapped at least at one point.
                                            if (_res >= 0)
                                            {
                                                // Lets keep track of which two faces the curve is in common.
                                                ((TrimCurve)_trimsAcurves[j9]).intersectionFaceRelation = _fa.CompareResults[i9];
                                                // This break leaves only the loop over extracted
                                                // edges; the check just after it leaves the outer
                                                // loop once a relation is set.
                                                _onCommonEdgeRes = _fa.CompareResults[i9];

                                                ((TrimCurve)_trimsAcurves[j9]).intersectionFaceIndices = new int[] { interKey.First.FaceIndex, _edge };
                                                break;
                                            }
                                        }

                                        if (_onCommonEdgeRes != default)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // B's contained edges are searched only when A's gave no non-zero
                                // relation.
                                if (_onCommonEdgeRes == default)
                                {
                                    // Brep B.
                                    if (_fb.ContainedEdgeIndices != null)
                                    {
                                        for (int i9 = 0; i9 < _fb.ContainedEdgeIndices.Count; i9++)
                                        {
                                            int _edge = _fb.ContainedEdgeIndices[i9];
                                            // As on A's side, the edge index picks a face in shell
                                            // 0 of the other model, here A's surfaces.
                                            var _c1 = _surfaces0[0][_edge][0].Reparametrized.ExtractEdges();

                                            foreach (ICurve _cItem1 in _c1)
                                            {
                                                // This side tests B's trim of the same curve,
                                                // _trimsBcurves[j9], and records indices as [other
                                                // face, B face].
                                                var _res = Utility.CoincidenceType(((TrimCurve)_trimsBcurves[j9]).Edge, _cItem1, out bool _reversed, 1d);

                                                if (_res >= 0)
                                                {
                                                    ((TrimCurve)_trimsBcurves[j9]).intersectionFaceRelation = _fb.CompareResults[i9];
                                                    ((TrimCurve)_trimsBcurves[j9]).intersectionFaceIndices = new int[] { _edge, interKey.Second.FaceIndex };
                                                    _onCommonEdgeRes = _fb.CompareResults[i9];

                                                    break;
                                                }
                                            }

                                            if (_onCommonEdgeRes != default)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }

                                // The B-side pairing wins over the A side when both are set.
                                if (_onCommonEdgeRes != default)
                                {
                                    // Lets keep track of which two faces the curve is in common.
                                    (itc[m][itc[m].Count - 1] as Curve).intersectionFaceRelation = _onCommonEdgeRes;
                                    (itc[m][itc[m].Count - 1] as Curve).intersectionFaceIndices =
                                        ((TrimCurve)_trimsBcurves[j9]).intersectionFaceIndices ?? ((TrimCurve)_trimsAcurves[j9]).intersectionFaceIndices;
                                }
                            }

                            ((TrimCurve)_trimsAcurves[j9]).Address = interKey.First;
                            ((TrimCurve)_trimsBcurves[j9]).Address = interKey.Second;

                            // trctc0 and trctc1 receive their trims in the same order as the
                            // curves in itc, so entry j of each slot belongs to curve j.
                            trctc0[m].Add(_trimsAcurves[j9]);
                            trctc1[m].Add(_trimsBcurves[j9]);
                        }
                    }

                    // Each delegate writes only to its own slot m, so no state is shared across
                    // iterations other than the flags set on the seeds.
                    return;
                });
            }

            // The saved modes are restored only after Parallel.For returns, which is once every
            // iteration has finished.
            first.RegenMode = _regena;
            second.RegenMode = _regenb;

            // Build curves list.
            List<ICurve> _trimsA = new List<ICurve>();
            List<ICurve> _trimsB = new List<ICurve>();

            // Despite its name this is the same forward Translation built from _translation, so
            // wire edges and their trim curves are moved back into model space exactly like the
            // other result curves.
            var _inverseTranslation = new Translation(_translation);

            // This loop reads _trimCurves0 and _trimCurves1 at index i, so it relies on their
            // having the same count as _wireEdges.
            for (int i = 0; i < _wireEdges.Count; i++)
            {
                ((Entity)_wireEdges[i]).TransformBy(_inverseTranslation);

                var _edgeEntity = (Entity)((TrimCurve)_trimCurves0[i]).Edge;
                _edgeEntity.TransformBy(_inverseTranslation);

                var _edge = (Entity)((TrimCurve)_trimCurves1[i]).Edge;
                _edge.TransformBy(_inverseTranslation);

                // XY on trimcurves0
                ((TrimCurve)_trimCurves0[i]).BoundaryEdge.TransformBy(_inverseTranslation);

                // XY on trimcurves1
                ((TrimCurve)_trimCurves1[i]).BoundaryEdge.TransformBy(_inverseTranslation);
            }

            // The output order is wire edges first, then the marched curves key by key, then the
            // curves from CollectIntersectionPoints. The trim arrays follow the same order, so
            // entry i matches across all three outputs.
            _curves.AddRange(_wireEdges);
            _trimsA.AddRange(_trimCurves0);
            _trimsB.AddRange(_trimCurves1);

            // Every slot of itc is filled when the parallel pass runs; when there are no keys, the
            // array is empty and this loop does nothing.
            for (int i = 0; i < itc.Length; i++)
            {
                if (itc[i] != null)
                {
                    for (int j = 0; j < itc[i].Count; j++)
                    {
                        ((Entity)itc[i][j]).TransformBy(new devDept.Geometry.Translation(_translation));

                        // trctc0 and trctc1 grow in step with itc, so this guard always holds for
                        // curves added in the loop.
                        if (j < trctc0[i].Count)
                        {
                            ((Entity)(trctc0[i][j] as TrimCurve).Edge).TransformBy(new Translation(_translation));
                            ((Entity)(trctc1[i][j] as TrimCurve).Edge).TransformBy(new Translation(_translation));

                            // XY on trimcurves0
                            (trctc0[i][j] as TrimCurve).BoundaryEdge.TransformBy(new Translation(_translation));

                            // XY on trimcurves1
                            (trctc1[i][j] as TrimCurve).BoundaryEdge.TransformBy(new Translation(_translation));
                        }

                        _curves.Add(itc[i][j]);
                    }

                    _trimsA.AddRange(trctc0[i]);
                    _trimsB.AddRange(trctc1[i]);
                }
            }

            // The curves from CollectIntersectionPoints and the 3D edges of their trims are moved
            // by the same translation; the three lists are read at the same index.
            for (int i = 0; i < _interResults0.Count; i++)
            {
                ((Entity)_interResults0[i]).TransformBy(new Translation(_translation));

                ((Entity)(_eResults0[i] as TrimCurve).Edge).TransformBy(new Translation(_translation));
                ((Entity)(_eResults1[i] as TrimCurve).Edge).TransformBy(new Translation(_translation));
            }

            _curves.AddRange(_interResults0);
            _trimsA.AddRange(_eResults0);
            _trimsB.AddRange(_eResults1);

            // The out arrays stay empty unless at least one curve was produced.
            if (_curves.Count > 0)
            {
                // All three arrays are built together, so they keep the matching order described
                // above.
                curves = _curves.ToArray();
                trimCurvesA = _trimsA.ToArray();
                trimCurvesB = _trimsB.ToArray();
            }

            // Any face pair whose marching failed turns the whole result into UnknownFailure, even
            // though curves from the other pairs are already returned.
            for (int i = 0; i < _intersectionResults.Length; i++)
            {
                // For example, with three keys whose second marching failed, the result is
                // UnknownFailure even though all three slots' curves were returned.
                if (!_intersectionResults[i])
                {
                    return ssiFailureType.UnknownFailure;
                }
            }

            return ssiFailureType.Success;
        }

        /// <summary>
        /// Searches this model's faces across the shell-0 edge that the trim lies on, for a
        /// neighbour whose contained edges include otherFaceIndex. For example, if the trim matches
        /// edge 7 with parents [3, 5] and faceIndex is 3, face 5 is checked. If face 5 lists
        /// otherFaceIndex 2 at position 1, both trims get CompareResults[1] and the indices [5, 2].
        /// </summary>
        private bool PropagateTrimAcrossEdge(Surface surface, int faceIndex, int otherFaceIndex, TrimCurve trim, TrimCurve otherTrim, Surface otherSurface, bool hasInners, bool option)
        {
            int i, j;
            int[] _peer;
            Face _aface;

            // Success needs a matched trim index, then a neighbouring face (not faceIndex) that
            // lists otherFaceIndex among its contained edges. Both trims then receive that face's
            // comparison result and the pair [neighbour, otherFaceIndex].
            if (surface.IsOnTrimBoundary(trim, false, out _, out int _trimCurveIndex, false, otherSurface, hasInners, option))
            {
                // got trimming curve index.
                if (_trimCurveIndex != -1)
                {
                    // The parents of an edge in edgeStore are the indices of the faces that use
                    // it.
                    _peer = edgeStore[_trimCurveIndex].Parents;

                    // iterate parents.
                    for (i = 0; i < _peer.Length; i++)
                    {
                        // not the current one.
                        if (_peer[i] != faceIndex)
                        {
                            // The neighbour is always taken from baseFaces, so only the outer
                            // shell is searched.
                            _aface = baseFaces[_peer[i]];

                            if (_aface.ContainedEdgeIndices != null)
                            {
                                // iterate face's holes.
                                for (j = 0; j < _aface.ContainedEdgeIndices.Count; j++)
                                {
                                    // ensure hole belongs to the other face.
                                    if (_aface.ContainedEdgeIndices[j] == otherFaceIndex)
                                    {
                                        trim.intersectionFaceRelation = _aface.CompareResults[j];
                                        trim.intersectionFaceIndices = new int[] { _peer[i], otherFaceIndex };

                                        otherTrim.intersectionFaceRelation = _aface.CompareResults[j];
                                        otherTrim.intersectionFaceIndices = new int[] { _peer[i], otherFaceIndex };

                                        // mark as inner curve.
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // False covers a trim not on the boundary, an edge index of -1, and a search in which
            // no neighbour lists otherFaceIndex; the trims are left unchanged in each case.
            return false;
        }


        /// <summary>
        /// Fills the dictionary with seed points keyed by face pair, sending curves and trims found
        /// along the way to the three lists. Returns whether any pass added anything. The processed
        /// sets tell the passes which pairs to skip or to probe for isolated points.
        /// </summary>
        private static bool CollectIntersectionPoints(Brep first, Brep second, Vector3D translation, Surface.PatchGrid[][][] surfaces0, Surface.PatchGrid[][][] surfaces1, bool stopWhenFound,
            out Dictionary<FacePairKey, List<Point3D>> intersections, HashSet<(int, int)> processedFaces, HashSet<(FaceAddress, FaceAddress)> processedSurfaces, List<ICurve> intersectionCurves,
            List<ICurve> trimCurves0, List<ICurve> trimCurves1)
        {
            // The dictionary is created fresh on each call; earlier contents are never merged in.
            intersections = new Dictionary<FacePairKey, List<Point3D>>();

            bool _status;

            // Points are gathered both ways, B's shells against A and then A's shells against B.
            // With stopWhenFound the second pass runs only if the first found nothing.
            _status = AddIntersectionPointsFlipped(first, second, 0, translation, surfaces0, surfaces1[0], ref intersections, stopWhenFound, processedFaces, processedSurfaces, intersectionCurves, trimCurves0, trimCurves1);

            // Each of second's inner shells is passed as shell index _inner + 1, which matches the
            // layout of surfaces1.
            for (int _inner = 0; _inner < second.Inners.Length; _inner++)
            {
                _status |= AddIntersectionPointsFlipped(first, second, _inner + 1, translation, surfaces0, surfaces1[_inner + 1], ref intersections, stopWhenFound, processedFaces, processedSurfaces, intersectionCurves, trimCurves0, trimCurves1);
            }

            if (!_status || !stopWhenFound)
            {
                // In this pass the roles are swapped: second comes first in the argument list and
                // first's shells are walked one by one.
                _status |= AddIntersectionPoints(second, first, 0, translation, surfaces0[0], surfaces1, ref intersections, stopWhenFound, processedFaces, processedSurfaces, intersectionCurves, trimCurves0, trimCurves1);

                for (int _inner = 0; _inner < first.Inners.Length; _inner++)
                {
                    _status |= AddIntersectionPoints(second, first, _inner + 1, translation, surfaces0[_inner + 1], surfaces1, ref intersections, stopWhenFound, processedFaces, processedSurfaces, intersectionCurves, trimCurves0, trimCurves1);
                }
            }

            // This last pass looks for isolated touch points on queued pairs that the marching
            // passes may miss. It probes an isocurve in V, falls back to one in U when it does not
            // get two distinct hits, and keeps only the resolved points.
            if (!_status || !stopWhenFound)
            {
                Dictionary<Surface, (Point3D bboxmin, Point3D bboxmax)> _considered0 = new();
                Dictionary<Surface, (Point3D bboxmin, Point3D bboxmax)> _considered1 = new();

                // Each queued address was built with only ShellIndex2 and FaceIndex set, so
                // LoopIndex has its default value in these lookups.
                foreach (var item in processedSurfaces)
                {
                    Surface _surfa = surfaces0[item.Item1.ShellIndex2][item.Item1.FaceIndex][item.Item1.LoopIndex].Reparametrized;
                    Surface _surfb = surfaces1[item.Item2.ShellIndex2][item.Item2.FaceIndex][item.Item2.LoopIndex].Reparametrized;

                    // The cheap tests in CanSkipSurfacePair come before the costlier touch-point
                    // search.
                    if (CanSkipSurfacePair(_surfa, _surfb, _considered0, _considered1))
                    {
                        continue;
                    }

                    // The touch search runs only when at least one surface of the pair can touch
                    // the other at a single point.
                    if (_surfa.CanTouchAtPoint() || _surfb.CanTouchAtPoint())
                    {
                        // FindTouchPoints works at the finer of the two rebuild tolerances and
                        // returns U, V parameter pairs on A's surface.
                        var intsParams = Surface.FindTouchPoints(_surfa, _surfb, Math.Min(first.RebuildTolerance, second.RebuildTolerance));

                        foreach (var item2 in intsParams)
                        {
                            // A candidate is probed only when its U lies within A's U domain.
                            if (_surfa.DomainU.Includes(item2.U, true))
                            {
                                Point3D[] _islands;

                                CurveSurfaceIntersector _native = new CurveSurfaceIntersector();

                                List<Point3D> _sum = new List<Point3D>();

                                _surfa.ControlBoundingBox(out Point3D _bboxmin0, out Point3D _bboxmax0);
                                _surfb.ControlBoundingBox(out Point3D _bboxmin1, out Point3D _bboxmax1);

                                if (Utility.DoOverlapOrTouchWithIntersectionBox(_bboxmin0, _bboxmax0, _bboxmin1, _bboxmax1, out Size3D _intersectionBox))
                                {
                                    double _sDiagonal = _intersectionBox.Diagonal;

                                    // The probe is a line in A's parameter space at the
                                    // candidate's U, running across the whole V domain. It is
                                    // turned into a trim curve paired with the matching 3D
                                    // isocurve and then cut against B's surface.
                                    var iso = new Line(item2.U, _surfa.DomainV.Low, item2.U, _surfa.DomainV.High).GetNurbsForm().CreateTrimCurve(_surfa.IsocurveV(item2.U));

                                    _islands = _native.IntersectCurveWithTrimmedSurface(iso.Edge, _surfb, null, _sDiagonal, iso, _surfa, null, null, null);

                                    // Two hits closer than the product of the tolerances count as
                                    // one.
                                    if (_islands.Length != 2 || Point3D.DistanceSquared(_islands[0], _islands[1]) < first.RebuildTolerance * second.RebuildTolerance)
                                    {
                                        // The fallback is the isocurve at the candidate's V across
                                        // the whole U domain. For example, rebuild tolerances of
                                        // 0.01 and 0.01 give a threshold of 1e-4 on the squared
                                        // distance, so hits closer than 0.01 count as one.
                                        iso = new Line(_surfa.DomainU.Low, item2.V, _surfa.DomainU.High, item2.V).GetNurbsForm().CreateTrimCurve(_surfa.IsocurveU(item2.V));

                                        _islands = _native.IntersectCurveWithTrimmedSurface(iso.Edge, _surfb, null, _sDiagonal, iso, _surfa, null, null, null);
                                    }

                                    _sum.AddRange(_islands);

                                    List<Point3D> _pts = new List<Point3D>();

                                    // Each hit is read as an InitialPoint so that it can carry the
                                    // marker.
                                    foreach (InitialPoint p in _sum)
                                    {
                                        // The -3 marker tags these points as coming from the
                                        // isocurve probe before they are resolved.
                                        p.FoundBy = -3;
                                    }

                                    // ResolveInitialPoints fills _pts with the resolved points of
                                    // the hits, working in the shifted frame given by the
                                    // translation.
                                    first.ResolveInitialPoints(_sum, _surfa, _surfb, _sDiagonal, translation, false, _pts);

                                    if (_pts.Count > 0)
                                    {
                                        // The key is built from the two queued addresses, so these
                                        // points join any found for the same pair by the marching
                                        // passes.
                                        var key = new FacePairKey(item.Item1, item.Item2);

                                        if (!intersections.ContainsKey(key))
                                        {
                                            intersections.Add(key, new List<Point3D>());
                                        }

                                        foreach (Point3D p1 in _pts)
                                        {
                                            // AddDistinctPoint merges near-duplicate points within the
                                            // diagonal, and any addition counts as found.
                                            _status |= Utility.AddDistinctPoint(p1, intersections[key], _sDiagonal);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // True when any pass or the touch search added a point.
            return _status;
        }
        
        /// <summary>
        /// This returns true for a pair that needs no isolated-point search. Box separation is
        /// checked only for surfaces already cached in the dictionaries.
        /// </summary>
        private static bool CanSkipSurfacePair(Surface surfaceA, Surface surfaceB, Dictionary<Surface, (Point3D bboxmin, Point3D bboxmax)> boxesA, Dictionary<Surface, (Point3D, Point3D)> boxesB)
        {
            // Both surfaces must already be cached for this test to apply; their boxes must then
            // be apart, not touching, for the pair to be skipped.
            if (boxesA.TryGetValue(surfaceA, out var _box0) && boxesB.TryGetValue(surfaceB, out var _box1) && !Utility.DoOverlapOrTouchWithIntersectionBox(_box0.Item1, _box0.Item2, _box1.Item1, _box1.Item2, out _))
            {
                return true;
            }

            // The exact-type check means a subclass of SphericalSurface does not take this path.
            if (surfaceA.GetType() == typeof(SphericalSurface) && surfaceB.GetType() == typeof(SphericalSurface))
            {
                var _sphereA = (SphericalSurface)surfaceA;
                var _sphereB = (SphericalSurface)surfaceB;

                // One sphere strictly inside the other when the centre distance is below the
                // radius difference. For example, radii 5 and 2 with centres 1 apart.
                if (Point3D.DistanceSquared(_sphereA.Center, _sphereB.Center) < (_sphereA.Radius - _sphereB.Radius) * (_sphereA.Radius - _sphereB.Radius))
                {
                    return true;
                }
            }

            if (surfaceA is ConicalSurface _conicA)
            {
                // Two cones whose tips lie within 1e-6 of each other are skipped.
                if (surfaceB is ConicalSurface _conicB && Point3D.DistanceSquared(_conicA.Tip, _conicB.Tip) < 1e-12)
                {
                    return true;
                }
            }

            // The remaining tests run in order, and the first one that returns true skips the
            // pair.
            if (AreAxesAligned(surfaceA, surfaceB))
            {
                return true;
            }

            if (HaveCollinearAxes(surfaceA, surfaceB))
            {
                return true;
            }

            if (AreBoxesSeparated(surfaceA, surfaceB, boxesA, boxesB))
            {
                return true;
            }

            // Only a pair that passes every test goes on to the touch-point search.
            return false;
        }
    }

    #endregion
}
