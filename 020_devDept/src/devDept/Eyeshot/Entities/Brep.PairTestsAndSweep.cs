/*
 * Brep helpers that serve two jobs: quick rejection and axis tests, plus point gathering, used
 * when two breps' surfaces are intersected; and sweeping profiles along a rail. The box test tries
 * torus and cylinder band checks first and falls back to tight axis-aligned boxes, caching them in
 * dictionaries the caller owns. The two point collectors walk one brep's face loops, build each
 * loop's surface lazily, gather candidate points against the other brep through CollectEdgeCurves,
 * and merge them into a dictionary keyed by face pair while pruning a shared pending-pair set.
 * SweepRegion orients a region and passes it to SweepProfile, which splits the rail at kinks,
 * sweeps each segment according to its curve kind, and either joins the pieces or keeps them
 * apart. CreateSweptSolid instead assembles vertices, edges, faces and loops segment by segment
 * into one Brep.
 */
using devDept.Geometry;
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
	public partial class Brep : IFace
	{
		/// <summary>
		/// Returns true only when separation is shown. That happens when one surface's box corners
		/// lie wholly inside the hole of the other's torus or cylinder band, or wholly outside it,
		/// or when both surfaces have tight boxes that neither overlap nor touch. A false result
		/// means only that no separation was found.
		/// </summary>
		static private bool AreBoxesSeparated(Surface surface1, Surface surface2, Dictionary<Surface, ( Point3D, Point3D )> boxCache1, Dictionary<Surface, ( Point3D, Point3D )> boxCache2)
		{
			// A cache entry sets hasBBox, and the final overlap test needs that for both surfaces;
			// on a miss the control-point box is used for the band tests only and is not cached.
			bool hasBBox1 = boxCache1.TryGetValue(surface1, out var cached1);
			bool hasBBox2 = boxCache2.TryGetValue(surface2, out var cached2);

			Point3D bMin1, bMax1;
			Point3D bMin2, bMax2;

			if (hasBBox1)
			{
				bMin1 = cached1.Item1;
				bMax1 = cached1.Item2;
			}
			else
			{
				surface1.ControlBoundingBox(out bMin1, out bMax1);
			}

			if (hasBBox2)
			{
				bMin2 = cached2.Item1;
				bMax2 = cached2.Item2;
			}
			else
			{
				surface2.ControlBoundingBox(out bMin2, out bMax2);
			}

			Point3D[] corners1 = Utility.GetBoundingBoxCorners(bMin1, bMax1);
			Point3D[] corners2 = Utility.GetBoundingBoxCorners(bMin2, bMax2);

			// At most one of the torus and cylinder checks runs for surface1; the block further
			// down runs the same checks with the roles swapped.
			if (surface1 is ToroidalSurface toroidal1)
			{
				Plane tPlane1 = toroidal1.Plane;
				if (IsOutsideRevolvedBand(corners2, tPlane1, toroidal1.MajorRadius, toroidal1.MinorRadius)) return true;

				// For a cylinder-like or spherical partner with no cached box, a tight box is
				// computed, cached and tested again, since it may decide a case that the
				// control-point box did not.
				if (!hasBBox2 && (surface2 is CylindricalSurface || (surface2 is RevolvedSurface rs1 && rs1.IsCylindrical(out _)) || (surface2 is TabulatedSurface ts1 && ts1.TryGetCylindrical(out _)) || surface2 is SphericalSurface))
				{
					hasBBox2 = true;

					surface2.GetTightBBox(out bMin2, out bMax2);

					boxCache2.Add(surface2, (bMin2, bMax2));

					corners2 = Utility.GetBoundingBoxCorners(bMin2, bMax2);
					if (IsOutsideRevolvedBand(corners2, tPlane1, toroidal1.MajorRadius, toroidal1.MinorRadius)) return true;
				}
			}
			else if (surface1 is CylindricalSurface cyl1)
			{
				Plane tPlane1 = cyl1.Plane;
				// A cylinder is tested as a band with zero minor radius, so the inner and outer
				// limits are both its radius.
				if (IsOutsideRevolvedBand(corners2, tPlane1, cyl1.Radius, 0)) return true;

				if (!hasBBox2 && (surface2 is CylindricalSurface || (surface2 is RevolvedSurface rs1 && rs1.IsCylindrical(out _)) || (surface2 is TabulatedSurface ts1 && ts1.TryGetCylindrical(out _)) || surface2 is SphericalSurface))
				{
					hasBBox2 = true;

					surface2.GetTightBBox(out bMin2, out bMax2);

					boxCache2.Add(surface2, (bMin2, bMax2));

					corners2 = Utility.GetBoundingBoxCorners(bMin2, bMax2);
					if (IsOutsideRevolvedBand(corners2, tPlane1, cyl1.Radius, 0)) return true;
				}
			}

			// This runs even when surface1 was also a torus or cylinder, so both orientations of
			// the pair get a band test.
			if (surface2 is ToroidalSurface toroidal2)
			{
				Plane tPlane2 = toroidal2.Plane;
				if (IsOutsideRevolvedBand(corners1, tPlane2, toroidal2.MajorRadius, toroidal2.MinorRadius)) return true;

				if (!hasBBox1 && (surface1 is CylindricalSurface || (surface1 is RevolvedSurface rs2 && rs2.IsCylindrical(out _)) || (surface1 is TabulatedSurface ts2 && ts2.TryGetCylindrical(out _)) || surface1 is SphericalSurface))
				{
					hasBBox1 = true;

					surface1.GetTightBBox(out bMin1, out bMax1);

					boxCache1.Add(surface1, (bMin1, bMax1));
					corners1 = Utility.GetBoundingBoxCorners(bMin1, bMax1);
					if (IsOutsideRevolvedBand(corners1, tPlane2, toroidal2.MajorRadius, toroidal2.MinorRadius)) return true;
				}
			}
			else if (surface2 is CylindricalSurface cyl2)
			{
				Plane tPlane2 = cyl2.Plane;
				if (IsOutsideRevolvedBand(corners1, tPlane2, cyl2.Radius, 0)) return true;

				if (!hasBBox1 && (surface1 is CylindricalSurface || (surface1 is RevolvedSurface rs2 && rs2.IsCylindrical(out _)) || (surface1 is TabulatedSurface ts2 && ts2.TryGetCylindrical(out _)) || surface1 is SphericalSurface))
				{
					hasBBox1 = true;

					surface1.GetTightBBox(out bMin1, out bMax1);

					boxCache1.Add(surface1, (bMin1, bMax1));
					corners1 = Utility.GetBoundingBoxCorners(bMin1, bMax1);
					if (IsOutsideRevolvedBand(corners1, tPlane2, cyl2.Radius, 0)) return true;
				}
			}

			// Reached only when no band test separated the surfaces; if either tight box is
			// missing the result is false, because control-point boxes never feed this test.
			return hasBBox1 && hasBBox2 && !Utility.DoOverlapOrTouchWithIntersectionBox(bMin1, bMax1, bMin2, bMax2, out _);
		}
		/// <summary>
		/// Projects the corners onto the axis plane and tests them against the ring running from
		/// radius − minorRadius to radius + minorRadius; the axial coordinate is ignored. A box
		/// projects to the convex hull of its projected corners, so if all corners lie inside the
		/// inner circle the whole box does, and a corner rectangle farther out than the outer
		/// circle puts the whole box outside.
		/// </summary>
		static private bool IsOutsideRevolvedBand(Point3D[] corners, Plane basePlane, double radius, double minorRadius)
		{
			// Going by the values, rMaxSq is the squared inner radius and rMinSq the squared outer
			// one; for radius 2 and minor radius 0.5 they are 2.25 and 6.25.
			double rMaxSq = (radius - minorRadius) * (radius - minorRadius);
			double rMinSq = (radius + minorRadius) * (radius + minorRadius);

			// Holds the largest squared radial distance; because it starts at −1, an empty corner
			// array counts as inside the hole and the method returns true.
			double maxRadius = -1;
			double minX = double.MaxValue;
			double maxX = double.MinValue;
			double minY = double.MaxValue;
			double maxY = double.MinValue;

			foreach (Point3D p in corners)
			{
				var projection = basePlane.Project(p);

				double rSq = Point2D.DistanceSquared(projection, Point3D.Origin);
				if (rSq > maxRadius)
					maxRadius = rSq;
				if (projection.X < minX) minX = projection.X;
				if (projection.X > maxX) maxX = projection.X;
				if (projection.Y < minY) minY = projection.Y;
				if (projection.Y > maxY) maxY = projection.Y;
			}

			// True when every corner lies strictly inside the inner circle; with the values above,
			// a farthest corner at squared distance 2.0 passes because 2.0 < 2.25.
			bool is1 = maxRadius < rMaxSq;

			// Distance from the origin to the projected X interval, zero when the interval spans
			// it; it is squared only on the next line. For minX 3, maxX 5, minY −1 and maxY 2 this
			// gives 3 and 0, and 9 > 6.25 puts the box outside the ring above.
			double prjXSq = Math.Max(0, Math.Max(minX, -maxX));
			double prjYSq = Math.Max(0, Math.Max(minY, -maxY));
			bool is2 = prjXSq * prjXSq + prjYSq * prjYSq > rMinSq;

			return is1 || is2;
		}
		/// <summary>
		/// Returns true when one surface is a RevolvedSurface whose Center lies on the other's axis
		/// line. That line is either a straight tabulated directrix extended along its start
		/// tangent, or the cylinder axis through its Center. Only the center point is tested; the
		/// revolved surface's own axis direction is not compared. Both orders of the pair are
		/// tried, and any other combination gives false.
		/// </summary>
		static private bool AreAxesAligned(Surface surface1, Surface surface2)
		{
			if (surface1 is RevolvedSurface r1)
			{
				var center = r1.Center;

				if (surface2 is TabulatedSurface t2 && Utility.IsLine(t2.Directrix))
				{
					// The coincident case is handled first because the direction from the start
					// point would then have zero length and give nothing to compare.
					if (center == t2.Directrix.StartPoint) return true;

					var starttangent = (Vector3D)t2.Directrix.StartTangent.Clone();
					starttangent.Normalize();

					var pointtotangent = (center - t2.Directrix.StartPoint).AsVector;
					pointtotangent.Normalize();

					if (Vector3D.AreParallel(starttangent, pointtotangent)) return true;
				}
				else if (surface2 is CylindricalSurface c2)
				{
					var axis = (Vector3D)c2.Axis.Clone();
					axis.Normalize();

					if (center == c2.Center) return true;

					var pointtoaxis = (center - c2.Center).AsVector;
					pointtoaxis.Normalize();

					if (Vector3D.AreParallel(axis, pointtoaxis)) return true;
				}
			}

			// This runs even when the first block found no match, so the pair is checked in either
			// order.
			if (surface2 is RevolvedSurface r2)
			{
				var center = r2.Center;

				if (surface1 is TabulatedSurface t1 && Utility.IsLine(t1.Directrix))
				{
					if (center == t1.Directrix.StartPoint) return true;

					var starttangent = (Vector3D)t1.Directrix.StartTangent.Clone();
					starttangent.Normalize();

					var pointtotangent = (center - t1.Directrix.StartPoint).AsVector;
					pointtotangent.Normalize();

					if (Vector3D.AreParallel(starttangent, pointtotangent)) return true;
				}
				else if (surface1 is CylindricalSurface c1)
				{
					var axis = (Vector3D)c1.Axis.Clone();
					axis.Normalize();

					if (center == c1.Center) return true;

					var pointtoaxis = (center - c1.Center).AsVector;
					pointtoaxis.Normalize();

					if (Vector3D.AreParallel(axis, pointtoaxis)) return true;
				}
			}

			return false;
		}
		/// <summary>
		/// Takes an axis and a point on it from each surface that is cylinder-like through
		/// TryGetCylindrical, conical, toroidal, or revolved from an Arc or Line, then compares the
		/// two axis lines with Line.AreCollinear. The second surface is examined only if the first
		/// one yielded an axis; any other kind gives false.
		/// </summary>
		static private bool HaveCollinearAxes(Surface surface1, Surface surface2)
		{
			Point3D origin2 = null, origin1 = null;

			bool found1 = false, found2 = false;

			Vector3D axis1 = null, axis2 = null;

			// TryGetCylindrical is tried first, so a surface it accepts uses the axis and origin
			// it reports, even if a later branch would also match.
			if (surface1.TryGetCylindrical(out axis1, out origin1, out _, out _))
				found1 = true;
			else if (surface1 is ConicalSurface cs1)
			{
				axis1 = cs1.Axis;
				origin1 = cs1.Plane.Origin;
				found1 = true;
			}
			else if (surface1 is ToroidalSurface ts1)
			{
				axis1 = ts1.Axis;
				origin1 = ts1.Plane.Origin;
				found1 = true;
			}
			else if (surface1 is RevolvedSurface rs1 && (rs1.Generatrix is Arc || rs1.Generatrix is Line))
			{
				axis1 = rs1.Axis;
				origin1 = rs1.Plane.Origin;
				found1 = true;
			}

			if (found1)
			{
				if (surface2.TryGetCylindrical(out axis2, out origin2, out _, out _))
					found2 = true;
				else if (surface2 is ConicalSurface cs2)
				{
					axis2 = cs2.Axis;
					origin2 = cs2.Plane.Origin;
					found2 = true;
				}
				else if (surface2 is ToroidalSurface ts2)
				{
					axis2 = ts2.Axis;
					origin2 = ts2.Plane.Origin;
					found2 = true;
				}
				else if (surface2 is RevolvedSurface rs2 && (rs2.Generatrix is Arc || rs2.Generatrix is Line))
				{
					axis2 = rs2.Axis;
					origin2 = rs2.Plane.Origin;
					found2 = true;
				}

				if (found2)
				{
					var line1 = new Line(origin1, origin1 + axis1);
					var line2 = new Line(origin2, origin2 + axis2);

					if (Line.AreCollinear(line1, line2))
						return true;
				}
			}

			return false;
		}
		/// <summary>
		/// Walks the face loops of this brep's patch grid and merges the points found against the
		/// other brep's grids into pointsByPair, keyed by this loop first and the other loop
		/// second. It returns true once any pair ends with a non-empty list, and that includes
		/// pairs that already held points. The patch arrays, pointsByPair and pendingPairs are
		/// updated in place and carry over between calls.
		/// </summary>
		static private bool AddIntersectionPoints(Brep brep, Brep otherBrep, int shellIndex, Vector3D direction, Surface.PatchGrid[][] patches, Surface.PatchGrid[][][] otherPatches, ref Dictionary<FacePairKey, List<Point3D>> pointsByPair, bool stopAtFirst, HashSet<(int, int)> visited, HashSet<(FaceAddress, FaceAddress)> pendingPairs, List<ICurve> curves1, List<ICurve> curves2, List<ICurve> curves3)
		{
			bool changed = false;
			for (int i = 0; i < patches.Length; i++)
			{
				var map = patches[i];
				for (int j = 0; j < map.Length; ++j)
				{
					// The surface is built from the imported curve on first visit, and the
					// parameter range and surface are written back into the grid entry so later
					// passes reuse them.
					if (map[j].InportedSurface == null)
						Surface.Reparametrize(map[j].ImportedCurve, out map[j].ParamStart, out map[j].ParamEnd, out map[j].InportedSurface);

					var current = map[j].InportedSurface;
					var removeCurves = new List<(FaceAddress, FaceAddress)>();

					// Here the flag is false and curves3 comes before curves2; the flipped variant
					// passes true and curves2 first.
					brep.CollectEdgeCurves(current, otherBrep, i, otherPatches, direction, out var editedPoints, false, stopAtFirst, visited, j, shellIndex, map[j].UV, map[j].ImportedCurve, curves1, curves3, curves2, removeCurves, pendingPairs);

					var currentItem = new FaceAddress() { ShellIndex2 = shellIndex, FaceIndex = i, LoopIndex = j };
					foreach (var address in editedPoints.Keys)
					{
						var other = otherPatches[address.ShellIndex2][address.FaceIndex][address.LoopIndex].InportedSurface;

						var key = new FacePairKey(currentItem, address);

						bool had = pointsByPair.ContainsKey(key);

						var output = had ? pointsByPair[key] : new List<Point3D>();

						var newOutput = new List<Point3D>();

						// Points are resolved with the smaller of the two surface box diagonals as
						// the length argument; the flipped variant passes the larger.
						brep.ResolveInitialPoints(editedPoints[address], current, other, Math.Min(current.GetBox().Diagonal, other.GetBox().Diagonal), direction, true, newOutput);

						// New points go into a fresh list that starts from the stored ones, so the
						// stored list is replaced rather than edited.
						var output2 = new List<Point3D>(output);

						current.ControlBoundingBox(out var bMin1, out var bMax1);

						other.ControlBoundingBox(out var bMin2, out var bMax2);

						// The diagonal of the overlap of the two control-point boxes is passed
						// with each point added.
						var intbox = Utility.IntersectionBox(bMin1, bMax1, bMin2, bMax2, out _, out _);

						foreach (var op in newOutput)
						{
							// Every resolved point must be an InitialPoint or this cast throws; TC
							// values −1 and −2 go through AddPointData, and all other values go
							// through AddPoint3DData.
							if (((InitialPoint)op).TC is not (-1 or -2))
								Surface.AddPoint3DData(op, output2, intbox.Diagonal, current, other, true);
							else
								Surface.AddPointData(op, output2, intbox.Diagonal, current, other);
						}

						// A pair with neither stored nor new points is skipped and leaves changed
						// as it was.
						if (output2.Count <= 0) continue;

						changed = true;
						if (!had)
						{
							pointsByPair.Add(key, output2);

							// Once a pair holds points, it no longer waits in pendingPairs.
							pendingPairs.Remove((key.First, key.Second));
						}
						else
							pointsByPair[key] = output2;

						// Returning here skips the removeCurves cleanup for this loop.
						if (stopAtFirst)
							return true;
					}

					// Pairs that CollectEdgeCurves marked for removal leave the pending set only
					// after all of this loop's pairs have been handled.
					foreach (var item in removeCurves)
						pendingPairs.Remove(item);
				}
			}
			return changed;
		}
		/// <summary>
		/// Same walk as AddIntersectionPoints, but the other brep's face loop comes first: in the
		/// key, in ResolveInitialPoints, in the box intersection and in the AddPoint calls. This
		/// keeps pairs gathered from this side in the same orientation as pairs gathered from the
		/// other side.
		/// </summary>
		private static bool AddIntersectionPointsFlipped(Brep brep, Brep otherBrep, int shellIndex, Vector3D direction, Surface.PatchGrid[][][] otherPatches, Surface.PatchGrid[][] patches, ref Dictionary<FacePairKey, List<Point3D>> pointsByPair, bool stopAtFirst, HashSet<(int, int)> visited, HashSet<(FaceAddress, FaceAddress)> pendingPairs, List<ICurve> curves1, List<ICurve> curves2, List<ICurve> curves3)
		{
			var changed = false;

			for (int i = 0; i < patches.Length; i++)
			{
				var map = patches[i];
				for (int j = 0; j < map.Length; ++j)
				{
					if (map[j].InportedSurface == null)
						Surface.Reparametrize(map[j].ImportedCurve, out map[j].ParamStart, out map[j].ParamEnd, out map[j].InportedSurface);

					var current = map[j].InportedSurface;
					var removeCurves = new List<(FaceAddress, FaceAddress)>();

					brep.CollectEdgeCurves(current, otherBrep, i, otherPatches, direction, out var editedPoints, true, stopAtFirst, visited, j, shellIndex, map[j].UV, map[j].ImportedCurve, curves1, curves2, curves3, removeCurves, pendingPairs);

					var currentItem = new FaceAddress() { ShellIndex2 = shellIndex, FaceIndex = i, LoopIndex = j };
					foreach (var address in editedPoints.Keys)
					{
						var other = otherPatches[address.ShellIndex2][address.FaceIndex][address.LoopIndex].InportedSurface;

						var key = new FacePairKey(address, currentItem);

						var had = pointsByPair.ContainsKey(key);
						var output = had ? pointsByPair[key] : new List<Point3D>();

						var resolved = new List<Point3D>();

						// Unlike the unflipped variant, this passes the larger diagonal and a
						// false flag.
						brep.ResolveInitialPoints(editedPoints[address], other, current, Math.Max(other.GetBox().Diagonal, current.GetBox().Diagonal), direction, new bool?(false), resolved);

						var newoutput = new List<Point3D>(output);

						other.ControlBoundingBox(out var bMin1, out var bMax1);

						current.ControlBoundingBox(out var bMin2, out var bMax2);

						var intbox = Utility.IntersectionBox(bMin1, bMax1, bMin2, bMax2, out _, out _);

						foreach (var p in resolved)
						{
							if (((InitialPoint)p).TC is not (-1 or -2))
								Surface.AddPoint3DData(p, newoutput, intbox.Diagonal, other, current, true);
							else
								Surface.AddPointData(p, newoutput, intbox.Diagonal, other, current);
						}


						// The skip, pending-set and early-return rules of the unflipped variant
						// apply here as well.
						if (newoutput.Count <= 0) continue;

						changed = true;
						if (!had)
						{
							pointsByPair.Add(key, newoutput);

							pendingPairs.Remove((key.First, key.Second));
						}
						else
							pointsByPair[key] = newoutput;

						if (stopAtFirst)
							return true;
					}

					foreach (var item in removeCurves)
						pendingPairs.Remove(item);
				}
			}

			return changed;
		}
		/// <summary>
		/// Sweeps a region along a rail as a capped profile with holes, after orienting the
		/// contours against the rail's start tangent.
		/// </summary>
		internal static Brep[]? SweepRegion(ICurve rail, Region region, double tolerance, bool merge, sweepMethodType sweepMethod)
		{
			region.GetContourAndHoles(out var profile1, out var profile2);

			// The normal is the one the outer contour runs counterclockwise about: the plane's, or its reverse for a clockwise contour.
			if (Vector3D.Dot(region.CounterclockwisePlane().AxisZ, rail.StartTangent) >= 1E-06)
				return SweepProfile(rail, profile1, profile2, tolerance, true, merge, sweepMethod);

			// A dot product below 1E-06, including a rail that starts in the profile plane,
			// reverses the outer contour and every hole.
			profile1.Reverse();

			if (profile2 is not null)
				for (var i = 0; i < profile2.Count; i++)
					profile2[i].Reverse();

			// Both calls cap the ends whatever the rail's shape.
			return SweepProfile(rail, profile1, profile2, tolerance, true, merge, sweepMethod);
		}
		/// <summary>
		/// Splits the rail at kinks and sweeps the cloned profiles one segment at a time, picking a
		/// builder by curve kind. With merge, a run of segments whose tangents meet within the
		/// angular tolerance is swept as one CompositeCurve, and each new piece is joined onto the
		/// last Brep. Without merge, every piece is kept. When merging, it returns null if a piece
		/// comes back null or a join fails.
		/// </summary>
		internal static Brep[]? SweepProfile(ICurve rail, ICurve profile, IList<ICurve>? innerProfiles, double tolerance, bool cap, bool merge, sweepMethodType sweepMethod)
		{
			Utility.ValidatePrimaryHint(profile, rail, tolerance, cap, shouldGroup: true);

			if (innerProfiles is not null)
				foreach (var curve in innerProfiles)
					Utility.ValidatePrimaryHint(curve, rail, tolerance, cap, shouldGroup: true);

			Utility.SplitCurveAtKinks(rail, tolerance, true, out var segments, false);

			// The clones, not the caller's curves, are handed to the builders and to
			// SplitCurvesWithHint.
			var profileCopy = (ICurve)profile.Clone();

			ICurve[]? innerCopies = null;
			if (innerProfiles is not null)
			{
				innerCopies = new ICurve[innerProfiles.Count];
				for (var i = 0; i < innerProfiles.Count; i++)
					innerCopies[i] = (ICurve)innerProfiles[i].Clone();
			}

			var list = new List<Brep>();
			var tmpFaceData = new List<ICurve>();
			// prev stays true while the previous segment runs smoothly into the current one, so
			// the run in tmpFaceData keeps growing; plane is shared by every SplitCurvesWithHint
			// call in the loop.
			var prev = false;
			Plane plane = null;

			for (var j = 0; j < segments.Length; j++)
			{
				var curToSweep = segments[j];
				var edge0 = curToSweep;

				if (merge)
				{
					if (!prev)
						tmpFaceData.Clear();

					var next = j < segments.Length - 1 ? j + 1 : -1;

					// The angle limit is the larger of the scaled tolerance and
					// Utility.MinAngularTolerance; the last segment has no next and so always ends
					// a run.
					var nextIsCoincident = next != -1 && Vector3D.AreCoincident(curToSweep.EndTangent, segments[next].StartTangent, Math.Max(tolerance * Utility.AngularToleranceFactor, Utility.MinAngularTolerance));

					// After the clear above, this condition always holds, so every segment joins
					// the run.
					if (!tmpFaceData.Any() || nextIsCoincident || prev)
					{
						tmpFaceData.Add(curToSweep);

						prev = nextIsCoincident;
					}

					// A segment that flows into the next one is deferred: no piece is built and no
					// profile split is made for it until the run closes.
					if (nextIsCoincident)
						continue;

					// A run of a single segment is swept as that segment itself.
					if (tmpFaceData.Count > 1)
						edge0 = new CompositeCurve(tmpFaceData, false);
				}

				Brep[] pieces = null;
				if (edge0 is Line)
					pieces = [SweepLineCurve(segments, j, profileCopy, innerCopies, tolerance, cap, rail.IsClosed, merge)];
				else if (edge0 is Arc)
				{
					// Arcs use the split builder when merging, and otherwise the one-sided builder
					// with a tenth of the tolerance.
					if (merge)
						pieces = BuildArcRevolveSplit(segments, j, profileCopy, innerCopies, tolerance, cap, rail.IsClosed, merge);
					else
						pieces = BuildArcRevolveOneSided(segments, j, profileCopy, innerCopies, tolerance / 10, cap, rail.IsClosed, merge);
				}
				else
				{
					// shiftedJ is the index of the run's first segment: for three segments merged
					// up to j = 5, when GetIndividualCurves yields those three, it is 3. Ends are
					// capped here for a closed rail as well.
					var shiftedJ = j - (edge0.GetIndividualCurves().Length - 1);
					pieces = [SweepCompositeCurve(segments, shiftedJ, edge0, profileCopy, innerCopies, tolerance, cap || rail.IsClosed, merge, sweepMethod, rail.IsClosed)];
				}

				// Once the run is swept, the profiles are split against each part in turn, paired
				// with its successor; the segment after the run pairs with the last part.
				if (edge0 is CompositeCurve rt)
				{
					for (var k = 0; k < rt.CurveList.Count; k++)
					{
						ICurve next = null;
						if (k + 1 < rt.CurveList.Count) next = rt.CurveList[k + 1];
						else if (j + 1 < segments.Length) next = segments[j + 1];

						if (innerCopies is not null)
						{
							for (var l = 0; l < innerCopies.Length; l++)
								Utility.SplitCurvesWithHint(innerCopies[l], rt.CurveList[k], next, ref plane, sweepMethod, false);
						}

						Utility.SplitCurvesWithHint(profileCopy, rt.CurveList[k], next, ref plane, sweepMethod, true);
					}
				}
				else
				{
					ICurve next = null;
					if (j + 1 < segments.Length) next = segments[j + 1];

					if (innerCopies is not null)
					{
						for (var l = 0; l < innerCopies.Length; l++)
							Utility.SplitCurvesWithHint(innerCopies[l], curToSweep, next, ref plane, sweepMethod, false);
					}

					Utility.SplitCurvesWithHint(profileCopy, curToSweep, next, ref plane, sweepMethod, true);
				}

				if (pieces is null || pieces.Length == 0)
					continue;

				// A merged piece is null when a trim or join inside it failed; the sweep then fails as a failed join does.
				if (merge && pieces[0] is null)
					return null;

				// The first non-empty result seeds the list with all of its pieces.
				if (list.Count == 0)
				{
					list.AddRange(pieces);
					continue;
				}

				if (merge)
				{
					// When merging, only pieces[0] of a later result is joined; any further
					// elements are not added.
					var other = MergeBreps(list[^1], pieces[0]);
					if (other == null)
						return null;

					list[^1] = other;
					continue;
				}

				list.AddRange(pieces);
			}

			// An empty array comes back when no segment produced pieces.
			return list.ToArray();
		}
		/// <summary>
		/// Builds one Brep straight from topology by running BuildRevolvedTopology over every rail
		/// segment, first for the outer profile and then for each inner one. Loop slot 0 holds the
		/// outer profile's start and end edges, and slot j + 1 holds those of inner profile j. An
		/// open rail with cap gets two planar caps; a closed rail gets none and keeps its inner
		/// side faces in sidef.
		/// </summary>
		internal static Brep? CreateSweptSolid(ICurve rail, ICurve profile, IList<ICurve>? innerProfiles, double tolerance, bool cap, sweepMethodType sweepMethod, bool splitOption)
		{
			Utility.SplitCurveAtKinks(rail, tolerance, true, out var segments, splitOption);

			var vertices = new List<Point3D>();
			var edges = new List<Edge>();
			var faces = new List<Face>();
			var sidef = new List<Face[]>();

			var curve = (ICurve)profile.Clone();
			var list = new List<ICurve>();
			if (innerProfiles is not null)
			{
				foreach (var innerProfile in innerProfiles)
					list.Add((ICurve)innerProfile.Clone());
			}

			var endLoops = new Loop[list.Count + 1];
			var startLoops = new Loop[list.Count + 1];

			// Caps are built only when the rail is open and cap is set.
			var condition = !rail.IsClosed & cap;
			// The planarity tolerance is a thousandth of the profile's box diagonal, so a diagonal
			// of 50 gives 0.05; the plane found supplies the start cap's normal and X axis.
			var area = Surface.BoundingBoxOf(new[] { curve }).Diagonal * 0.001;

			curve.IsPlanar(area, out var hint);

			for (var i = 0; i < segments.Length; i++)
			{
				// The current vertex and edge totals are passed as index bases, so new elements
				// number on from those already collected; null entries are dropped before
				// appending.
				BuildRevolvedTopology(segments, i, curve, tolerance, vertices.Count, edges.Count, sweepMethod, out var segmentVertices, out var segmentEdges, out var segmentFaces, out var startEdges, out var endEdges);

				vertices.AddRange(segmentVertices.Where(h => h is not null));
				edges.AddRange(segmentEdges.Where(e => e is not null));
				faces.AddRange(segmentFaces);

				// Only the first segment's start edges and the last segment's end edges form
				// loops, marking the two ends of the sweep.
				if (i == 0)
					startLoops[0] = new Loop(startEdges, false);

				if (i == segments.Length - 1)
					endLoops[0] = new Loop(endEdges);
			}

			// On a closed rail this runs with the totals reached after the outer profile, before
			// any inner profile is added.
			if (rail.IsClosed)
			{
				var faceArray = faces.ToArray();
				OffsetNegativeIndices(vertices.Count, edges.Count, ref edges, ref faceArray);
			}

			for (var j = 0; j < list.Count; j++)
			{
				var count = sidef.Count;
				for (var k = 0; k < segments.Length; k++)
				{
					BuildRevolvedTopology(segments, k, list[j], tolerance, vertices.Count, edges.Count, sweepMethod, out var innerVertices, out var innerEdges, out var innerFaces, out var innerStartEdges, out var innerEndEdges);

					vertices.AddRange(innerVertices.Where(h => h is not null));
					edges.AddRange(innerEdges.Where(e => e is not null));

					// On a closed rail, inner side faces go to sidef, which is passed to the Brep
					// constructor separately; otherwise they join faces.
					if (rail.IsClosed)
						sidef.Add(innerFaces);
					else
						faces.AddRange(innerFaces);

					if (k == 0)
						startLoops[j + 1] = new Loop(innerStartEdges, false);

					if (k == segments.Length - 1)
						endLoops[j + 1] = new Loop(innerEndEdges);
				}

				if (!rail.IsClosed)
					continue;

				// Only the face arrays added for this inner profile, from count on, are processed,
				// using totals that include that profile.
				for (var l = count; l < sidef.Count; l++)
				{
					var seamFaces = sidef[l];
					OffsetNegativeIndices(vertices.Count, edges.Count, ref edges, ref seamFaces);
				}
			}

			if (condition)
			{
				// The plane is found again on the profile after the segments are built and gives
				// the end cap's axes at the profile's start point; the start cap is placed at the
				// first vertex.
				curve.IsPlanar(area, out var endPlane);

				var surface = new PlanarSurf((Point3D)vertices[0].Clone(), hint.AxisZ, hint.AxisX, faces.Count);
				var surface2 = new PlanarSurf((Point3D)curve.StartPoint.Clone(), endPlane.AxisZ, endPlane.AxisX, faces.Count + 1);
				AddPlanarCapFaces(faces, surface, surface2, startLoops, endLoops, revert: false);
			}

			return new Brep([.. vertices], [.. edges], [.. faces], [.. sidef], tolerance);
		}
	}
}
