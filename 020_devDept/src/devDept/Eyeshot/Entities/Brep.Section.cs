/*
 * Splits a pair of intersecting boundary curves at any end point that falls inside the other
 * curve, and computes sections of the Brep against a plane, a surface or a curve.
 * SplitIntersectingCurves projects the end points of one curve onto the other and turns each inner
 * hit into a 3D split point plus matching parameter-space points on a trimming curve and an
 * enlarged trimming curve. It then splits all three curves and returns the kept pieces through
 * three parallel output lists. IsInnerParameter decides what counts as a hit, and CopyTopologyInfo
 * carries edge and face flags from an old object to its replacement. Section and
 * IntersectWith(Surface) call SplitWithSurface, reset the topology flags and join the chains,
 * while IntersectWith(ICurve) collects points from every base and inner face.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
	/// <summary>
	///  A Brep (short for Boundary representation) is a list of topologically connected faces, edges and vertices.
	/// Each Face is made of one surface and one or more trimming curves. Each edge is shared by two Faces. 
	/// Each curve is shared by two trimmed surfaces.
	/// </summary>
	public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
	{
		/// <summary>
		/// Splits two intersecting curves, together with their trimming curves, where an end point of one lies inside the other.
		/// </summary>
		internal static bool SplitIntersectingCurves(ICurve ownCurve, ICurve curveA, ICurve enlargedCurveA,
			ICurve newCurve, ICurve curveB, ICurve enlargedCurveB,
			List<ICurve> affectedCurves, List<ICurve> affectedTrimmedCurves, List<ICurve> affectedEnlargedCurves,
			Utility.CurveBoundaryType boundaryType,
			double toleranceExtension, double toleranceDefault)
		{
			// The three split-point lists for ownCurve's side are built together, one entry per
			// accepted end point: the 3D points for ownCurve, then the matching points for
			// trimCurveA and for enlargedTrimCurveA. The three lists below do the same for
			// newCurve's side, so each group of three stays the same length.
			List<Point3D> splittingPointsCurveToSplit = new List<Point3D>(2);
			List<Point3D> splittingPointsCurveA = new List<Point3D>(2);
			List<Point3D> splittingPointsCurveB = new List<Point3D>(2);

			List<Point3D> splittingPointsSplitters = new List<Point3D>(2);
			List<Point3D> splittingPointsEnlargedCurveA = new List<Point3D>(2);
			List<Point3D> splittingPointsEnlargedCurveB = new List<Point3D>(2);

			// These flags choose which end pieces are kept after splitting. First and last mean
			// sub-curve index 0 and the last index, not which end point caused the split.
			bool intersectionSecondCurveFirstPoint = false;
			bool intersectionSecondCurveLastPoint = false;
			bool intersectionFirstCurveFirstPoint = false;
			bool intersectionFirstCurveLastPoint = false;

			// Orientation and projection are done on clones, so the Reverse call below never
			// touches the passed curves. The actual splitting further down is applied to ownCurve,
			// newCurve and the trimming curves themselves.
			ICurve firstCurveClone = (ICurve)ownCurve.Clone();
			ICurve secondCurveClone = (ICurve)newCurve.Clone();
			// All four trimming arguments are cast directly, so they must be TrimCurve instances;
			// any other type makes the cast throw InvalidCastException.
			TrimCurve trimCurveA = (TrimCurve)curveA;
			TrimCurve enlargedTrimCurveA = (TrimCurve)enlargedCurveA;
			TrimCurve trimCurveB = (TrimCurve)curveB;
			TrimCurve enlargedTrimCurveB = (TrimCurve)enlargedCurveB;
			// Each Project call overwrites this value, and only the IsInnerParameter test right
			// after that call reads it.
			double paramOnCurve;

			// If the two curves run in opposite directions, one clone is reversed so both point
			// the same way before projecting. For Internal the first clone is reversed, otherwise
			// the second, so firstCurveClone.StartPoint can be ownCurve's geometric end point.
			if (Vector3D.AreOpposite(firstCurveClone.StartTangent, secondCurveClone.StartTangent))
			{
				if (boundaryType == Utility.CurveBoundaryType.Internal) firstCurveClone.Reverse(); else secondCurveClone.Reverse();
			}

			// The initial points are read before any splitting. They can supply stored
			// parameter-space coordinates for split points, and they are later handed to the new
			// pieces as start and end initial points.
			InitialPoint endPointCurveA = trimCurveA.EndInitialPoint;
			InitialPoint startPointCurveA = trimCurveA.StartInitialPoint;
			InitialPoint endPointCurveB = trimCurveB.EndInitialPoint;
			InitialPoint startPointCurveB = trimCurveB.StartInitialPoint;

			// Internal case: ownCurve's end points are tested against newCurve, so only newCurve
			// and its two trimming curves receive split points here.
			if (boundaryType == Utility.CurveBoundaryType.Internal)
			{
				// Project returns the parameter of the closest point on the second clone, and the
				// start point counts only if that parameter is inside the domain and away from
				// both ends.
				secondCurveClone.Project(firstCurveClone.StartPoint, out paramOnCurve);

				if (IsInnerParameter(secondCurveClone, paramOnCurve, toleranceExtension))
				{
					splittingPointsSplitters.Add(firstCurveClone.StartPoint);

					Point2D uvCurve;
					// The coordinates on trimCurveB's edge are reused from startPointCurveA only
					// when StartPointWithIAoEOM is set and that very edge object is the owner.
					// Otherwise PointInversion recomputes them from the 3D point using
					// toleranceDefault.
					if (startPointCurveA.StartPointWithIAoEOM && ReferenceEquals(startPointCurveA.startPointCurveOwner, trimCurveB.BoundaryEdge))
						uvCurve = new Point3D(startPointCurveA.u, startPointCurveA.v);
					else
						trimCurveB.BoundaryEdge.PointInversion(firstCurveClone.StartPoint, toleranceDefault, out uvCurve);

					Point2D uvEnlargedCurve;
					// The enlarged edge uses the opposite flag test: s and t are reused only when
					// StartPointWithIAoEOM is false and the enlarged edge is the owner. As a
					// result, at most one of the two stored coordinate pairs is used for a given
					// initial point.
					if (!startPointCurveA.StartPointWithIAoEOM && ReferenceEquals(startPointCurveA.startPointCurveOwner, enlargedTrimCurveB.BoundaryEdge))
						uvEnlargedCurve = new Point3D(startPointCurveA.s, startPointCurveA.t);
					else
						enlargedTrimCurveB.BoundaryEdge.PointInversion(firstCurveClone.StartPoint, toleranceDefault, out uvEnlargedCurve);

					// The 2D results are wrapped as Point3D from X and Y, because SplitBy on the
					// trimming curves takes the same Point3D list type as the 3D split.
					splittingPointsCurveB.Add(new Point3D(uvCurve.X, uvCurve.Y));
					splittingPointsEnlargedCurveB.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

					intersectionSecondCurveFirstPoint = true;
				}

				// The end point goes through the same test, so when both end points are inner,
				// newCurve gets two split points and both of its end pieces are marked.
				secondCurveClone.Project(firstCurveClone.EndPoint, out paramOnCurve);

				if (IsInnerParameter(secondCurveClone, paramOnCurve, toleranceExtension))
				{
					splittingPointsSplitters.Add(firstCurveClone.EndPoint);

					Point2D uvCurve;
					if (endPointCurveA.StartPointWithIAoEOM && ReferenceEquals(endPointCurveA.startPointCurveOwner, trimCurveB.BoundaryEdge))
						uvCurve = new Point3D(endPointCurveA.u, endPointCurveA.v);
					else
						trimCurveB.BoundaryEdge.PointInversion(firstCurveClone.EndPoint, toleranceDefault, out uvCurve);

					Point2D uvEnlargedCurve;
					if (!endPointCurveA.StartPointWithIAoEOM && ReferenceEquals(endPointCurveA.startPointCurveOwner, enlargedTrimCurveB.BoundaryEdge))
						uvEnlargedCurve = new Point3D(endPointCurveA.s, endPointCurveA.t);
					else
						enlargedTrimCurveB.BoundaryEdge.PointInversion(firstCurveClone.EndPoint, toleranceDefault, out uvEnlargedCurve);

					splittingPointsCurveB.Add(new Point3D(uvCurve.X, uvCurve.Y));
					splittingPointsEnlargedCurveB.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

					intersectionSecondCurveLastPoint = true;
				}
			}
			else if (boundaryType == Utility.CurveBoundaryType.StartBoundary)
			{
				firstCurveClone.Project(secondCurveClone.StartPoint, out paramOnCurve);

				// A hit makes newCurve's start point a split point of ownCurve and keeps
				// ownCurve's first piece.
				if (IsInnerParameter(firstCurveClone, paramOnCurve, toleranceExtension))
				{
					splittingPointsCurveToSplit.Add(secondCurveClone.StartPoint);

					Point2D uvCurve;
					if (startPointCurveB.StartPointWithIAoEOM && ReferenceEquals(startPointCurveB.startPointCurveOwner, trimCurveA.BoundaryEdge))
						uvCurve = new Point3D(startPointCurveB.u, startPointCurveB.v);
					else
						trimCurveA.BoundaryEdge.PointInversion(secondCurveClone.StartPoint, toleranceDefault, out uvCurve);

					Point2D uvEnlargedCurve;
					if (!startPointCurveB.StartPointWithIAoEOM && ReferenceEquals(startPointCurveB.startPointCurveOwner, enlargedTrimCurveA.BoundaryEdge))
						uvEnlargedCurve = new Point3D(startPointCurveB.s, startPointCurveB.t);
					else
						enlargedTrimCurveA.BoundaryEdge.PointInversion(secondCurveClone.StartPoint, toleranceDefault, out uvEnlargedCurve);

					splittingPointsCurveA.Add(new Point3D(uvCurve.X, uvCurve.Y));
					splittingPointsEnlargedCurveA.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

					intersectionFirstCurveFirstPoint = true;
				}

				firstCurveClone.Project(secondCurveClone.EndPoint, out paramOnCurve);

				// A hit with newCurve's end point keeps ownCurve's last piece instead; with both
				// hits, ownCurve is split twice.
				if (IsInnerParameter(firstCurveClone, paramOnCurve, toleranceExtension))
				{
					splittingPointsCurveToSplit.Add(secondCurveClone.EndPoint);

					Point2D uvCurve;
					if (endPointCurveB.StartPointWithIAoEOM && ReferenceEquals(endPointCurveB.startPointCurveOwner, trimCurveA.BoundaryEdge))
						uvCurve = new Point3D(endPointCurveB.u, endPointCurveB.v);
					else
						trimCurveA.BoundaryEdge.PointInversion(secondCurveClone.EndPoint, toleranceDefault, out uvCurve);

					Point2D uvEnlargedCurve;
					if (!endPointCurveB.StartPointWithIAoEOM && ReferenceEquals(endPointCurveB.startPointCurveOwner, enlargedTrimCurveA.BoundaryEdge))
						uvEnlargedCurve = new Point3D(endPointCurveB.s, endPointCurveB.t);
					else
						enlargedTrimCurveA.BoundaryEdge.PointInversion(secondCurveClone.EndPoint, toleranceDefault, out uvEnlargedCurve);

					splittingPointsCurveA.Add(new Point3D(uvCurve.X, uvCurve.Y));
					splittingPointsEnlargedCurveA.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

					intersectionFirstCurveLastPoint = true;
				}
			}
			else if (boundaryType == Utility.CurveBoundaryType.Mixed)
			{
				firstCurveClone.Project(secondCurveClone.StartPoint, out paramOnCurve);

				if (IsInnerParameter(firstCurveClone, paramOnCurve, toleranceExtension))
				{
					splittingPointsCurveToSplit.Add(secondCurveClone.StartPoint);

					Point2D uvCurve;
					if (startPointCurveB.StartPointWithIAoEOM && ReferenceEquals(startPointCurveB.startPointCurveOwner, trimCurveA.BoundaryEdge))
						uvCurve = new Point3D(startPointCurveB.u, startPointCurveB.v);
					else
						trimCurveA.BoundaryEdge.PointInversion(secondCurveClone.StartPoint, toleranceDefault, out uvCurve);

					Point2D uvEnlargedCurve;
					if (!startPointCurveB.StartPointWithIAoEOM && ReferenceEquals(startPointCurveB.startPointCurveOwner, enlargedTrimCurveA.BoundaryEdge))
						uvEnlargedCurve = new Point3D(startPointCurveB.s, startPointCurveB.t);
					else
						enlargedTrimCurveA.BoundaryEdge.PointInversion(secondCurveClone.StartPoint, toleranceDefault, out uvEnlargedCurve);

					splittingPointsCurveA.Add(new Point3D(uvCurve.X, uvCurve.Y));
					splittingPointsEnlargedCurveA.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

					// Both flags are set from a single split point, so if SplitBy returns two
					// pieces, index 0 and index 1 are both kept.
					intersectionFirstCurveFirstPoint = intersectionFirstCurveLastPoint = true;

					// In this branch only ownCurve's end point is checked against newCurve, and
					// the flags are set so that only newCurve's last piece is kept.
					secondCurveClone.Project(firstCurveClone.EndPoint, out paramOnCurve);

					if (IsInnerParameter(secondCurveClone, paramOnCurve, toleranceExtension))
					{
						splittingPointsSplitters.Add(firstCurveClone.EndPoint);

						if (endPointCurveA.StartPointWithIAoEOM && ReferenceEquals(endPointCurveA.startPointCurveOwner, trimCurveB.BoundaryEdge))
							uvCurve = new Point3D(endPointCurveA.u, endPointCurveA.v);
						else
							trimCurveB.BoundaryEdge.PointInversion(firstCurveClone.EndPoint, toleranceDefault, out uvCurve);

						if (!endPointCurveA.StartPointWithIAoEOM && ReferenceEquals(endPointCurveA.startPointCurveOwner, enlargedTrimCurveB.BoundaryEdge))
							uvEnlargedCurve = new Point3D(endPointCurveA.s, endPointCurveA.t);
						else
							enlargedTrimCurveB.BoundaryEdge.PointInversion(firstCurveClone.EndPoint, toleranceDefault, out uvEnlargedCurve);

						splittingPointsCurveB.Add(new Point3D(uvCurve.X, uvCurve.Y));
						splittingPointsEnlargedCurveB.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

						intersectionSecondCurveFirstPoint = false;
						intersectionSecondCurveLastPoint = true;
					}
				}
				else
				{
					// This is the fallback when newCurve's start point is not inside ownCurve. In
					// the mirrored case ownCurve's start point is checked against newCurve, and
					// only newCurve's first piece is kept.
					firstCurveClone.Project(secondCurveClone.EndPoint, out paramOnCurve);

					if (IsInnerParameter(firstCurveClone, paramOnCurve, toleranceExtension))
					{
						splittingPointsCurveToSplit.Add(secondCurveClone.EndPoint);

						Point2D uvCurve;
						if (endPointCurveB.StartPointWithIAoEOM && ReferenceEquals(endPointCurveB.startPointCurveOwner, trimCurveA.BoundaryEdge))
							uvCurve = new Point3D(endPointCurveB.u, endPointCurveB.v);
						else
							trimCurveA.BoundaryEdge.PointInversion(secondCurveClone.EndPoint, toleranceDefault, out uvCurve);

						Point2D uvEnlargedCurve;
						if (!endPointCurveB.StartPointWithIAoEOM && ReferenceEquals(endPointCurveB.startPointCurveOwner, enlargedTrimCurveA.BoundaryEdge))
							uvEnlargedCurve = new Point3D(endPointCurveB.s, endPointCurveB.t);
						else
							enlargedTrimCurveA.BoundaryEdge.PointInversion(secondCurveClone.EndPoint, toleranceDefault, out uvEnlargedCurve);

						splittingPointsCurveA.Add(new Point3D(uvCurve.X, uvCurve.Y));
						splittingPointsEnlargedCurveA.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

						intersectionFirstCurveFirstPoint = intersectionFirstCurveLastPoint = true;

						secondCurveClone.Project(firstCurveClone.StartPoint, out paramOnCurve);

						if (IsInnerParameter(secondCurveClone, paramOnCurve, toleranceExtension))
						{
							splittingPointsSplitters.Add(firstCurveClone.StartPoint);

							if (startPointCurveA.StartPointWithIAoEOM && ReferenceEquals(startPointCurveA.startPointCurveOwner, trimCurveB.BoundaryEdge))
								uvCurve = new Point3D(startPointCurveA.u, startPointCurveA.v);
							else
								trimCurveB.BoundaryEdge.PointInversion(firstCurveClone.StartPoint, toleranceDefault, out uvCurve);

							if (!startPointCurveA.StartPointWithIAoEOM && ReferenceEquals(startPointCurveA.startPointCurveOwner, enlargedTrimCurveB.BoundaryEdge))
								uvEnlargedCurve = new Point3D(startPointCurveA.s, startPointCurveA.t);
							else
								enlargedTrimCurveB.BoundaryEdge.PointInversion(firstCurveClone.StartPoint, toleranceDefault, out uvEnlargedCurve);

							splittingPointsCurveB.Add(new Point3D(uvCurve.X, uvCurve.Y));
							splittingPointsEnlargedCurveB.Add(new Point3D(uvEnlargedCurve.X, uvEnlargedCurve.Y));

							intersectionSecondCurveFirstPoint = true;
							intersectionSecondCurveLastPoint = false;
						}
					}
				}
			}
			else
			{
				// Any other boundary type returns false before any output list is touched.
				return false;
			}

			// ownCurve is split by 3D points, while trimCurveA and enlargedTrimCurveA are split by
			// their own parameter-space points. The three piece arrays match up only when their
			// lengths agree.
			if (splittingPointsCurveToSplit.Count > 0)
			{
				ICurve[] subCurvesA = null;
				ICurve[] subCurvesB = null;
				ICurve[] subCurvesC;

				// The split points came from clones that differ from the passed curves at most in
				// direction, and SplitBy here runs on ownCurve itself.
				ownCurve.SplitBy(splittingPointsCurveToSplit, out subCurvesC);
				trimCurveA.SplitBy(splittingPointsCurveA, out subCurvesA);
				enlargedTrimCurveA.SplitBy(splittingPointsEnlargedCurveA, out subCurvesB);

				// A length mismatch or an empty result returns false; nothing from this side has
				// been added to the lists yet.
				if (subCurvesA.Length != subCurvesC.Length || subCurvesB.Length != subCurvesC.Length ||
					subCurvesC.Length == 0)
				{
					return false;
				}

				#region Clones properties

				// Only index 0 and the last index are ever added. Example: two split points giving
				// three pieces add pieces 0 and 2, and piece 1 goes into no list.
				if (intersectionFirstCurveFirstPoint)
				{
					// assign properties to the first sub curve
					CopyTopologyInfo(ownCurve, subCurvesC[0]);

					affectedCurves.Add(subCurvesC[0]);

					// Set3D is called with the matching 3D piece and its return value replaces the
					// array entry. That piece keeps the parent's edges, starts at curveA's start
					// initial point and ends at curveB's start initial point.
					subCurvesA[0] = ((Curve)subCurvesA[0]).Set3D(subCurvesC[0]);
					((TrimCurve)subCurvesA[0]).BoundaryEdge = trimCurveA.BoundaryEdge;
					((TrimCurve)subCurvesA[0]).EnlargedBoundaryEdge = trimCurveA.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesA[0]).StartInitialPoint = startPointCurveA;
					((TrimCurve)subCurvesA[0]).EndInitialPoint = startPointCurveB;

					// CopyTopologyInfo runs after the explicit assignments and brings over
					// EdgeIndex and the boundary flags of the unsplit trimming curve.
					CopyTopologyInfo(trimCurveA, subCurvesA[0]);

					subCurvesB[0] = ((Curve)subCurvesB[0]).Set3D(subCurvesC[0]);
					((TrimCurve)subCurvesB[0]).BoundaryEdge = enlargedTrimCurveA.BoundaryEdge;
					((TrimCurve)subCurvesB[0]).EnlargedBoundaryEdge = enlargedTrimCurveA.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesB[0]).StartInitialPoint = startPointCurveA;
					((TrimCurve)subCurvesB[0]).EndInitialPoint = startPointCurveB;

					CopyTopologyInfo(enlargedTrimCurveA, subCurvesB[0]);

					// Each kept piece adds exactly one entry to each of the three lists, so the
					// same index in affectedCurves, affectedTrimmedCurves and
					// affectedEnlargedCurves always describes the same piece.
					affectedTrimmedCurves.Add(subCurvesA[0]);
					affectedEnlargedCurves.Add(subCurvesB[0]);
				}

				// The last piece takes curveB's end initial point as its start and curveA's end
				// initial point as its end; with a single split point it is index 1.
				if (intersectionFirstCurveLastPoint)
				{
					int subCurvesALastIndex = subCurvesC.Length - 1;

					// assign properties to the last sub curve
					CopyTopologyInfo(ownCurve, subCurvesC[subCurvesALastIndex]);

					affectedCurves.Add(subCurvesC[subCurvesALastIndex]);

					subCurvesA[subCurvesALastIndex] = ((Curve)subCurvesA[subCurvesALastIndex]).Set3D(subCurvesC[subCurvesALastIndex]);
					((TrimCurve)subCurvesA[subCurvesALastIndex]).BoundaryEdge = trimCurveA.BoundaryEdge;
					((TrimCurve)subCurvesA[subCurvesALastIndex]).EnlargedBoundaryEdge = trimCurveA.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesA[subCurvesALastIndex]).EndInitialPoint = endPointCurveA;
					((TrimCurve)subCurvesA[subCurvesALastIndex]).StartInitialPoint = endPointCurveB;

					CopyTopologyInfo(trimCurveA, subCurvesA[subCurvesALastIndex]);

					subCurvesB[subCurvesALastIndex] = ((Curve)subCurvesB[subCurvesALastIndex]).Set3D(subCurvesC[subCurvesALastIndex]);
					((TrimCurve)subCurvesB[subCurvesALastIndex]).BoundaryEdge = enlargedTrimCurveA.BoundaryEdge;
					((TrimCurve)subCurvesB[subCurvesALastIndex]).EnlargedBoundaryEdge = enlargedTrimCurveA.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesB[subCurvesALastIndex]).EndInitialPoint = endPointCurveA;
					((TrimCurve)subCurvesB[subCurvesALastIndex]).StartInitialPoint = endPointCurveB;

					CopyTopologyInfo(enlargedTrimCurveA, subCurvesB[subCurvesALastIndex]);

					affectedTrimmedCurves.Add(subCurvesA[subCurvesALastIndex]);
					affectedEnlargedCurves.Add(subCurvesB[subCurvesALastIndex]);
				}

				#endregion
			}
			else
			{
				// Without split points the unsplit curves pass through, so a true result always
				// adds at least one entry per side.
				affectedCurves.Add(ownCurve);
				affectedTrimmedCurves.Add(curveA);
				affectedEnlargedCurves.Add(enlargedCurveA);
			}

			// newCurve's side repeats the process with the splitter points. A false return here
			// happens after ownCurve's entries are already in the lists, so callers cannot assume
			// the lists are unchanged on false.
			if (splittingPointsSplitters.Count > 0)
			{
				ICurve[] subCurvesA = null;
				ICurve[] subCurvesB = null;
				ICurve[] subCurvesC;

				newCurve.SplitBy(splittingPointsSplitters, out subCurvesC);
				trimCurveB.SplitBy(splittingPointsCurveB, out subCurvesA);
				enlargedTrimCurveB.SplitBy(splittingPointsEnlargedCurveB, out subCurvesB);

				if (subCurvesA.Length == 0 || subCurvesA.Length != subCurvesC.Length ||
					subCurvesB.Length != subCurvesC.Length)
				{
					return false;
				}

				#region Clones properties

				// Compared with ownCurve's first piece, the initial points are swapped here:
				// newCurve's first piece starts at curveB's start initial point and ends at
				// curveA's.
				if (intersectionSecondCurveFirstPoint)
				{
					// assign properties to the first sub curve
					CopyTopologyInfo(newCurve, subCurvesC[0]);

					affectedCurves.Add(subCurvesC[0]);

					subCurvesA[0] = ((Curve)subCurvesA[0]).Set3D(subCurvesC[0]);
					((TrimCurve)subCurvesA[0]).BoundaryEdge = trimCurveB.BoundaryEdge;
					((TrimCurve)subCurvesA[0]).EnlargedBoundaryEdge = trimCurveB.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesA[0]).EndInitialPoint = startPointCurveA;
					((TrimCurve)subCurvesA[0]).StartInitialPoint = startPointCurveB;

					CopyTopologyInfo(trimCurveB, subCurvesA[0]);

					subCurvesB[0] = ((Curve)subCurvesB[0]).Set3D(subCurvesC[0]);
					((TrimCurve)subCurvesB[0]).BoundaryEdge = enlargedTrimCurveB.BoundaryEdge;
					((TrimCurve)subCurvesB[0]).EnlargedBoundaryEdge = enlargedTrimCurveB.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesB[0]).EndInitialPoint = startPointCurveA;
					((TrimCurve)subCurvesB[0]).StartInitialPoint = startPointCurveB;

					CopyTopologyInfo(enlargedTrimCurveB, subCurvesB[0]);

					affectedTrimmedCurves.Add(subCurvesA[0]);
					affectedEnlargedCurves.Add(subCurvesB[0]);
				}

				// newCurve's last piece starts at curveA's end initial point and ends at curveB's
				// end initial point.
				if (intersectionSecondCurveLastPoint)
				{
					int subCurvesALastIndex = subCurvesC.Length - 1;

					// assign properties to the last sub curve
					subCurvesC[subCurvesALastIndex].EdgeIndex = secondCurveClone.EdgeIndex;
					CopyTopologyInfo(newCurve, subCurvesC[subCurvesALastIndex]);

					affectedCurves.Add(subCurvesC[subCurvesALastIndex]);

					subCurvesA[subCurvesALastIndex] = ((Curve)subCurvesA[subCurvesALastIndex]).Set3D(subCurvesC[subCurvesALastIndex]);
					((TrimCurve)subCurvesA[subCurvesALastIndex]).BoundaryEdge = trimCurveB.BoundaryEdge;
					((TrimCurve)subCurvesA[subCurvesALastIndex]).EnlargedBoundaryEdge = trimCurveB.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesA[subCurvesALastIndex]).EndInitialPoint = endPointCurveB;
					((TrimCurve)subCurvesA[subCurvesALastIndex]).StartInitialPoint = endPointCurveA;

					CopyTopologyInfo(trimCurveB, subCurvesA[subCurvesALastIndex]);

					subCurvesB[subCurvesALastIndex] = ((Curve)subCurvesB[subCurvesALastIndex]).Set3D(subCurvesC[subCurvesALastIndex]);
					((TrimCurve)subCurvesB[subCurvesALastIndex]).BoundaryEdge = enlargedTrimCurveB.BoundaryEdge;
					((TrimCurve)subCurvesB[subCurvesALastIndex]).EnlargedBoundaryEdge = enlargedTrimCurveB.EnlargedBoundaryEdge;
					((TrimCurve)subCurvesB[subCurvesALastIndex]).EndInitialPoint = endPointCurveB;
					((TrimCurve)subCurvesB[subCurvesALastIndex]).StartInitialPoint = endPointCurveA;

					CopyTopologyInfo(enlargedTrimCurveB, subCurvesB[subCurvesALastIndex]);

					affectedTrimmedCurves.Add(subCurvesA[subCurvesALastIndex]);
					affectedEnlargedCurves.Add(subCurvesB[subCurvesALastIndex]);
				}

				#endregion
			}
			else
			{
				// With no splitter points, newCurve and both of its trimming curves pass through
				// unchanged.
				affectedCurves.Add(newCurve);
				affectedTrimmedCurves.Add(curveB);
				affectedEnlargedCurves.Add(enlargedCurveB);
			}

			return true;
		}

		/// <summary>
		///  Tells whether the parameter lies inside the curve domain, away from both its ends.
		/// </summary>
		private static bool IsInnerParameter(ICurve curve, double parameter, double tolerance)
		{
			// Includes accepts a parameter up to the given tolerance beyond the domain, while the
			// two AreEqual checks, which take the domain length, reject a parameter at either end.
			// Example: on a domain from 0 to 1, a projection at 0.5 is inner, but one at exactly 0
			// or 1 is not, so two end points that touch cause no split.
			Interval domain = curve.Domain;
			return domain.Includes(parameter, tolerance) && !Utility.AreEqual(parameter, domain.Low, domain.Length) && !Utility.AreEqual(parameter, domain.High, domain.Length);
		}

		/// <summary>
		///  Assigns some internal properties of the old entity to the new one.
		/// </summary>
		private static void CopyTopologyInfo(object entityOld, object entityNew)
		{
			// Only curves and Brep faces are handled, and any other type leaves entityNew
			// unchanged. For curves, EdgeIndex is carried over, and the three boolean flags follow
			// only when the new object is a Curve. For faces, six properties are assigned,
			// including the cached plane and the compare results.
			if (entityOld is ICurve)
			{
				((ICurve)entityNew).EdgeIndex = ((ICurve)entityOld).EdgeIndex;
				if (entityNew is Curve)
				{
					((Curve)entityNew).FromBooleanIntersection = ((Curve)entityOld).FromBooleanIntersection;
					((Curve)entityNew).CutsAtBoundary = ((Curve)entityOld).CutsAtBoundary;
					((Curve)entityNew).StartAtBoundary = ((Curve)entityOld).StartAtBoundary;
				}
			}
			else if (entityOld is Brep.Face)
			{
				((Brep.Face)entityNew).IsMeshDirty = ((Brep.Face)entityOld).IsMeshDirty;
				((Brep.Face)entityNew).IsCapped = ((Brep.Face)entityOld).IsCapped;
				((Brep.Face)entityNew).ContainedEdgeIndices = ((Brep.Face)entityOld).ContainedEdgeIndices;
				((Brep.Face)entityNew).CompareResults = ((Brep.Face)entityOld).CompareResults;
				((Brep.Face)entityNew).Flipped = ((Brep.Face)entityOld).Flipped;
				((Brep.Face)entityNew).CachedPlane = ((Brep.Face)entityOld).CachedPlane;
			}
		}

		/// <summary>
		/// Computes the intersection curves of the Brep with the specified plane.
		/// </summary>
		/// <param name="pln">Cutting Plane.</param>
		/// <param name="tol">Tolerance.</param>
		/// <returns>Array of planar Curves.</returns>
		public ICurve[] Section(Plane pln, double tol)
		{
			// The plane is cloned so that SplitWithSurface receives its own Plane object rather
			// than the caller's.
			Plane pln2 = (Plane)pln.Clone();

			// With a null surface and the plane, SplitWithSurface returns the raw section pieces
			// and hands back the moving and enlarged curves as out arrays.
			List<ICurve> section = SplitWithSurface(null, pln2, false, out ICurve[] movingCrvs, out ICurve[] enlargedCrvs).ToList();
			// The topology flags on vertices, edges, faces and inner lists are reset with false
			// after splitting and before the chains are joined.
			ResetTopologyFlags(Vertices, Edges, Faces, Inners, false);

			// JoinCurveChains takes these by ref, which is why the arrays are turned into lists
			// first.
			List<ICurve> movingCrvsList = movingCrvs.ToList();
			List<ICurve> enlargedCrvsList = enlargedCrvs.ToList();

			// join section curves
			return JoinCurveChains(section, ref movingCrvsList, ref enlargedCrvsList, tol);
		}

		/// <summary>
		/// Computes the intersection curves of the Brep with the specified Surface.
		/// </summary>
		/// <param name="surface">Intersecting surface.</param>
		/// <returns>Array of planar Curves.</returns>
		public ICurve[] IntersectWith(Surface surface)
		{
			Brep brep = this;
			// This works like Section but passes the surface with a null plane. It joins the
			// chains with the Brep's tolerance field instead of a caller-supplied value.
			List<ICurve> section = brep.SplitWithSurface(surface, null, false, out ICurve[] movingCrvs, out ICurve[] enlargedCrvs).ToList();
			ResetTopologyFlags(Vertices, Edges, Faces, Inners, false);

			List<ICurve> movingCrvsList = movingCrvs.ToList();
			List<ICurve> enlargedCrvsList = enlargedCrvs.ToList();

			// join section curves
			return JoinCurveChains(section, ref movingCrvsList, ref enlargedCrvsList, tolerance);
		}

		/// <summary>
		///  Gets the intersection point(s) between the brep and an *unbounded* curve.
		/// </summary>
		/// <param name="curve">Intersecting curve.</param>
		/// <param name="enableBrepBorder">If set to <c>true</c> the result contains also intersections that are on the border 
		/// of the surface of brep. To test them setting different tolerances should work.</param>
		/// <returns>Array of Point3Ds.</returns>
		public Point3D[] IntersectWith(ICurve curve, bool enableBrepBorder = false)
		{
			// Every face appends into this one list, so points come out in face order: base faces
			// first, then each inner face list in turn. No deduplication is done here.
			List<Point3D> intersectionPoints = new List<Point3D>();

			foreach (var face in baseFaces)
			{
				face.CollectCurveIntersections(curve, intersectionPoints, enableBrepBorder);
			}

			// innerFaces is a collection of face lists, walked one list at a time.
			foreach (var faces in innerFaces)
			{
				foreach (var face in faces)
				{
					face.CollectCurveIntersections(curve, intersectionPoints, enableBrepBorder);
				}
			}

			return intersectionPoints.ToArray();
		}
	}
}
