/*
 * Runs planar Boolean operations (pocket/combine, subtract, intersect and merge) between a region
 * and a second region or a set of curves. Each public entry hands a rule to a
 * PocketAlgorithmAbstract overload. That overload builds an extractor that moves clones of both
 * operands into the XY plane, scales small overlaps up and turns every curve into a bulge-vertex
 * Contour3 chain through ToChain. The core overload passes the first chain of each operand as its
 * outer and the rest as holes to the rule, which returns BoolResult outer/hole sets. CleanLoop
 * then rebuilds curves from each set through ExtractCurves, AppendSegment and AddSegment, which
 * restore lines, arcs, polylines and NURBS with their source curves, and the inverse
 * transformation maps the new regions back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

internal static class RegionBoolean
{
	/// <summary>
	/// Fills the first operand's chains, the second operand's chains, the transformation into the
	/// XY working frame and the source plane. The core routine reads index 0 of each chain array as
	/// that operand's outer and the rest as its holes, so both arrays need at least one chain.
	/// </summary>
	private delegate void PairExtractor(out Contour3[] allContours, out Contour3[] allCutters, out Transformation transformation, out Plane plane);

	/// <summary>
	/// Shared signature of PocketRule, SubtractRule, IntersectRule and MergeRule: the outer of each
	/// operand plus each operand's holes go in, and each returned BoolResult becomes one output
	/// region (or a set of them for PocketRule).
	/// </summary>
	private delegate List<BoolResult> ContourMatcher(Contour3 contour, Contour3 cutter, IList<Contour3> others, IList<Contour3> othersOpposite, out bool othersSplit);

	/// <summary>
	/// Subtracts the contour from every cutter and pools the outer pieces. contourSplit turns true
	/// if any of these differences reports a hole, which happens when the contour sits inside that
	/// cutter without crossing its boundary. An empty cutter list gives an empty list and false.
	/// </summary>
	private static List<Contour3> OppositeSet(IList<Contour3> cutters, Contour3 contour, out bool contourSplit)
	{
		List<Contour3> list = new List<Contour3>();
		contourSplit = false;
		for (int i = 0; i < cutters.Count; i++)
		{
			BoolResult result = BooleanOperator.ApplyBoolean(cutters[i], contour, AxisMode.Difference);
			list.AddRange(result.Outers);
			// The OR keeps the flag set once any cutter has reported a hole; later cutters cannot
			// clear it.
			contourSplit |= result.Holes.Count > 0;
		}
		return list;
	}

	/// <summary>
	/// Builds two lists, the region outer followed by its holes and the cutter followed by its own
	/// holes, and hands both to the list form of the Combine operation, which also reports
	/// othersSplit. The sizes reserve room for the outer plus every hole.
	/// </summary>
	private static List<BoolResult> PocketRule(Contour3 contour, Contour3 cutter, IList<Contour3> others, IList<Contour3> othersOpposite, out bool othersSplit)
	{
		List<Contour3> list = new List<Contour3>(1 + others.Count);
		List<Contour3> list2 = new List<Contour3>(1 + othersOpposite.Count);
		PocketRuleFillList(list, contour, others, orientHoles: true);
		PocketRuleFillList(list2, cutter, othersOpposite, orientHoles: false);
		return BooleanOperator.ApplyBoolean(list, list2, AxisMode.Combine, out othersSplit);
	}

	private static void PocketRuleFillList(List<Contour3> list, Contour3 edge, IList<Contour3> lines, bool orientHoles)
	{
		list.Add(edge);
		foreach (Contour3 contour in lines)
		{
			// Holes with positive signed area are reversed in place, so every region hole enters
			// with negative area (a hole of area +4 comes out as -4). This changes the caller's
			// contour objects. Cutter holes keep their winding because orientHoles is false for
			// them.
			if (orientHoles && Contour3.ComputeArea(contour) > 0.0)
			{
				Contour3.Reverse2(contour);
			}
			list.Add(contour);
		}
	}

	/// <summary>
	/// Entry for curve cutters. It uses the ICurve[] overload, passes arcProps to chain conversion
	/// and to curve rebuilding, and reports whether other parts were split. PocketRule is the only
	/// rule whose results go through region detection in the core routine.
	/// </summary>
	internal static Region[] CombineRegions(Region region, ICurve[] polygons, Dictionary<int, SampleSet> arcProps, out ICurve[] outsidesToDelete, out ICurve[] insidesToDelete, out bool otherPartsSplit)
	{
		return PocketAlgorithmAbstract(region, polygons, out outsidesToDelete, out insidesToDelete, PocketRule, arcProps, out otherPartsSplit);
	}

	/// <summary>
	/// Joins the two outers. If the union gives more than one outer, the operands do not overlap
	/// and each comes back unchanged with its holes. Otherwise every union outer gets as holes:
	/// what remains of each region hole after taking away the cutter outer, what remains of each
	/// cutter hole after taking away the region outer, the overlaps between region holes and cutter
	/// holes, and the union's own holes. An operand that lies inside a hole of the other is also
	/// returned as a separate island.
	/// </summary>
	private static List<BoolResult> SubtractRule(Contour3 contour, Contour3 cutter, IList<Contour3> others, IList<Contour3> othersOpposite, out bool othersSplit)
	{
		// This rule always reports othersSplit as true; the flag is never changed afterwards.
		othersSplit = true;
		List<BoolResult> list = new List<BoolResult>();
		BoolResult union = BooleanOperator.ApplyBoolean(contour, cutter, AxisMode.Union);
		List<Contour3> outers = new List<Contour3>(union.Outers);
		// Two separate outers mean the contours are disjoint. Two apart squares, for example, give
		// two union outers, so both regions are returned as they were.
		if (outers.Count > 1)
		{
			BoolResult first = new BoolResult();
			first.Outers.Add(contour);
			first.Holes.AddRange(others);
			list.Add(first);
			BoolResult second = new BoolResult();
			second.Outers.Add(cutter);
			second.Holes.AddRange(othersOpposite);
			list.Add(second);
			return list;
		}
		// Holes of the union itself, such as a gap enclosed between two overlapping outers. Every
		// union outer gets them.
		List<Contour3> unionHoles = new List<Contour3>(union.Holes);
		bool split;
		// Each region hole minus the cutter outer; split is true when the cutter lies wholly
		// inside one of those holes.
		List<Contour3> holes = OppositeSet(others, cutter, out split);
		// The cutter sits inside a region hole, so it is emitted as its own region carrying its
		// own holes.
		if (split)
		{
			BoolResult island = new BoolResult();
			island.Outers.Add(cutter);
			island.Holes.AddRange(othersOpposite);
			list.Add(island);
		}
		// The reverse case: each cutter hole minus the region outer. If the region outer lies
		// inside a cutter hole, it is emitted as an island with its own holes.
		holes.AddRange(OppositeSet(othersOpposite, contour, out split));
		if (split)
		{
			BoolResult island = new BoolResult();
			island.Outers.Add(contour);
			island.Holes.AddRange(others);
			list.Add(island);
		}
		// Each union outer receives the same holes. The overlaps of region holes with cutter holes
		// are collected inside the outer loop, so they are gathered once for every union outer.
		for (int i = 0; i < outers.Count; i++)
		{
			Contour3 outer = outers[i];
			BoolResult result = new BoolResult();
			List<Contour3> common = new List<Contour3>();
			for (int j = 0; j < others.Count; j++)
			{
				Contour3 hole = others[j];
				for (int k = 0; k < othersOpposite.Count; k++)
				{
					Contour3 oppositeHole = othersOpposite[k];
					// Only the outer pieces of each pairwise hole intersection are kept; pairs
					// that do not touch add nothing.
					List<Contour3> pieces = BooleanOperator.ApplyBoolean(hole, oppositeHole, AxisMode.Intersection).Outers;
					if (pieces.Count > 0)
					{
						common.AddRange(pieces);
					}
				}
			}
			result.Holes.AddRange(holes);
			result.Holes.AddRange(common);
			result.Holes.AddRange(unionHoles);
			result.Outers.Add(outer);
			list.Add(result);
		}
		return list;
	}

	/// <summary>
	/// The tolerance is passed as the chordHeight argument of the Region overload, and arcProps is
	/// null.
	/// </summary>
	public static Region[] SubtractRegions(Region region, Region other, double tolerance, out ICurve[] outsidesToDelete, out ICurve[] insidesToDelete)
	{
		return PocketAlgorithmAbstract(region, other, out outsidesToDelete, out insidesToDelete, SubtractRule, tolerance, null);
	}

	/// <summary>
	/// Intersects the contour with each contour of others in turn and pools the outer pieces. An
	/// empty list gives an empty result.
	/// </summary>
	private static IEnumerable<Contour3> IntersectWithEach(Contour3 contour, IList<Contour3> others)
	{
		List<Contour3> list = new List<Contour3>();
		foreach (Contour3 other in others)
		{
			list.AddRange(BooleanOperator.ApplyBoolean(contour, other, AxisMode.Intersection).Outers);
		}
		return list;
	}

	/// <summary>
	/// Grows the cutter by every hole that merges with it. Holes are visited from last to first and
	/// unioned with each current piece; a union with exactly one outer means the two touch, so that
	/// piece is replaced by the union. A hole that merges with no piece is kept aside. Afterwards,
	/// any piece that lies inside another piece moves to outers and is marked true in fromHoles.
	/// The result is the remaining pieces followed by the holes that did not merge.
	/// </summary>
	private static IList<Contour3> MergeHolesIntoCutter(Contour3 cutter, IList<Contour3> holes, List<Contour3> outers, Dictionary<Contour3, bool> fromHoles)
	{
		List<Contour3> pieces = new List<Contour3> { cutter };
		List<Contour3> untouched = new List<Contour3>();
		for (int i = holes.Count - 1; i >= 0; i--)
		{
			Contour3 hole = holes[i];
			bool merged = false;
			// Walking pieces backwards means pieces appended by a union in this pass are not
			// revisited for the same hole.
			for (int j = pieces.Count - 1; j >= 0; j--)
			{
				Contour3 piece = pieces[j];
				IList<Contour3> union = BooleanOperator.ApplyBoolean(hole, piece, AxisMode.Union).Outers;
				if (union.Count == 1)
				{
					merged = true;
					pieces.RemoveAt(j);
					pieces.AddRange(union);
				}
			}
			if (!merged)
			{
				untouched.Add(hole);
			}
		}
		for (int g = 0; g < pieces.Count; g++)
		{
			Contour3 piece = pieces[g];
			for (int f = 0; f < pieces.Count; f++)
			{
				if (g != f)
				{
					Contour3 other = pieces[f];
					// A hole left in piece minus other means other lies wholly inside piece, so it
					// becomes an outer of its own instead of a hole.
					if (BooleanOperator.ApplyBoolean(piece, other, AxisMode.Difference).Holes.Count > 0)
					{
						fromHoles[other] = true;
						outers.Add(other);
						pieces.RemoveAt(f);
						// Stepping f back revisits the slot that the removal shifted down.
						f--;
						// If the removed index was below g, piece has moved one slot down, so g
						// follows it to keep the outer loop on the same piece.
						if (g > f)
						{
							g--;
						}
					}
				}
			}
		}
		pieces.AddRange(untouched);
		return pieces;
	}

	/// <summary>
	/// Cuts outers[index] by each hole that overlaps it, going from the recorded start index (or
	/// the last hole) down to 0. The first piece of a difference replaces the outer and the other
	/// pieces go to the end of outers with a start index of i - 1, so they only meet the holes not
	/// yet applied. If a hole swallows the outer, the outer is removed and removed is set. Holes
	/// lying strictly inside what is left are returned as its holes.
	/// </summary>
	private static List<Contour3> SplitByHoles(List<Contour3> outers, int index, IList<Contour3> holes, Dictionary<Contour3, bool> fromHoles, Dictionary<int, int> startIndices, out bool removed)
	{
		removed = false;
		List<Contour3> list = new List<Contour3>();
		int start;
		// IntersectRule passes a new dictionary on every call, so pieces appended there scan all
		// holes again. MergeRule shares one dictionary across its calls.
		if (!startIndices.TryGetValue(index, out start))
		{
			start = holes.Count - 1;
		}
		for (int i = start; i >= 0; i--)
		{
			Contour3 hole = holes[i];
			if (BooleanOperator.ApplyBoolean(outers[index], hole, AxisMode.Intersection).Outers.Count > 0)
			{
				List<Contour3> pieces = BooleanOperator.ApplyBoolean(outers[index], hole, AxisMode.Difference).Outers;
				foreach (Contour3 piece in pieces)
				{
					bool flag;
					// A piece is marked true only if its parent outer was marked true. The
					// non-short-circuit AND reads the flag after TryGetValue, which leaves it
					// false when the parent has no entry.
					fromHoles[piece] = fromHoles.TryGetValue(outers[index], out flag) & flag;
				}
				if (pieces.Count > 0)
				{
					// Example: outers [A] with holes 0..2. Hole 2 cuts A into A1 and A2, giving
					// outers [A1, A2] and startIndices[1] = 1, so A2 is later tested only against
					// holes 1 and 0.
					outers[index] = pieces[0];
					int next = outers.Count;
					int resume = i - 1;
					for (int k = 1; k < pieces.Count; k++)
					{
						outers.Add(pieces[k]);
						startIndices[next] = resume;
						next++;
					}
				}
				else
				{
					// An empty difference means the hole covers the outer completely. The outer is
					// removed and the caller must reuse the same index.
					outers.RemoveAt(index);
					removed = true;
					return list;
				}
			}
		}
		// These holes do not cross the reduced outer, but the difference leaves a hole, so they
		// sit inside it and become holes of this result.
		for (int j = holes.Count - 1; j >= 0; j--)
		{
			Contour3 hole = holes[j];
			if (BooleanOperator.ApplyBoolean(outers[index], hole, AxisMode.Difference).Holes.Count > 0)
			{
				list.Add(hole);
			}
		}
		return list;
	}

	/// <summary>
	/// Collects outers from the region outer intersected with each cutter hole, marking them in
	/// fromHoles, and then adds the region outer minus the cutter outer. If that difference
	/// encloses the cutter, the cutter and the region holes are merged by MergeHolesIntoCutter. The
	/// merged set serves as holes for the unmarked outers, while marked outers are cut only by the
	/// region's own holes. Each outer that survives becomes one result.
	/// </summary>
	private static List<BoolResult> IntersectRule(Contour3 contour, Contour3 cutter, IList<Contour3> others, IList<Contour3> othersOpposite, out bool othersSplit)
	{
		// This rule always reports othersSplit as true.
		othersSplit = true;
		List<BoolResult> list = new List<BoolResult>();
		List<Contour3> outers = new List<Contour3>();
		outers.AddRange(IntersectWithEach(contour, othersOpposite));
		Dictionary<Contour3, bool> fromHoles = new Dictionary<Contour3, bool>(outers.Count);
		foreach (Contour3 outer in outers)
		{
			fromHoles[outer] = true;
		}
		IList<Contour3> holes = others;
		// The difference reports holes when the cutter lies inside the contour without crossing
		// it.
		BoolResult difference = BooleanOperator.ApplyBoolean(contour, cutter, AxisMode.Difference);
		outers.AddRange(difference.Outers);
		if (difference.Holes.Count > 0)
		{
			// Besides returning the merged pieces, this can append contained pieces to outers and
			// mark them in fromHoles.
			holes = MergeHolesIntoCutter(cutter, others, outers, fromHoles);
		}
		// The bound re-reads outers.Count, so pieces that SplitByHoles appends are processed by
		// later iterations.
		for (int i = 0; i < outers.Count; i++)
		{
			BoolResult result = new BoolResult();
			bool isFromHole;
			bool removed;
			List<Contour3> innerHoles;
			// The non-short-circuit AND runs TryGetValue before reading the flag; outers missing
			// from the dictionary count as not from holes.
			if (fromHoles.TryGetValue(outers[i], out isFromHole) & isFromHole)
			{
				innerHoles = SplitByHoles(outers, i, others, fromHoles, new Dictionary<int, int>(), out removed);
			}
			else
			{
				innerHoles = SplitByHoles(outers, i, holes, fromHoles, new Dictionary<int, int>(), out removed);
			}
			// The current outer was removed and the next one shifted into slot i, so i is stepped
			// back to process it.
			if (removed)
			{
				i--;
			}
			else
			{
				Contour3 outer = outers[i];
				result.Holes.AddRange(innerHoles);
				result.Outers.Add(outer);
				list.Add(result);
			}
		}
		return list;
	}

	public static Region[] IntersectRegions(Region region, Region other, double tolerance, out ICurve[] outsidesToDelete, out ICurve[] insidesToDelete)
	{
		return PocketAlgorithmAbstract(region, other, out outsidesToDelete, out insidesToDelete, IntersectRule, tolerance, null);
	}

	/// <summary>
	/// Takes the intersection of the two outers as the result outers. The holes of both operands
	/// are pooled, and overlapping holes are repeatedly unioned together. Any union piece found
	/// inside another piece is emitted as a hole-free island. Each intersection outer is then cut
	/// by the merged holes through SplitByHoles and becomes one result with the holes enclosed in
	/// it.
	/// </summary>
	private static List<BoolResult> MergeRule(Contour3 contour, Contour3 cutter, IList<Contour3> others, IList<Contour3> othersOpposite, out bool othersSplit)
	{
		// This rule always reports othersSplit as true.
		othersSplit = true;
		List<BoolResult> list = new List<BoolResult>();
		List<Contour3> outers = new List<Contour3>(BooleanOperator.ApplyBoolean(contour, cutter, AxisMode.Intersection).Outers);
		List<Contour3> holes = new List<Contour3>(others);
		holes.AddRange(othersOpposite);
		for (int i = 0; i < holes.Count; i++)
		{
			Contour3 hole = holes[i];
			for (int j = holes.Count - 1; j >= 0; j--)
			{
				if (i != j)
				{
					Contour3 other = holes[j];
					// Only holes that actually intersect are unioned; disjoint holes stay as
					// separate entries.
					if (BooleanOperator.ApplyBoolean(hole, other, AxisMode.Intersection).Outers.Count > 0)
					{
						IList<Contour3> union = BooleanOperator.ApplyBoolean(hole, other, AxisMode.Union).Outers;
						for (int k = 0; k < union.Count; k++)
						{
							for (int l = 0; l < union.Count; l++)
							{
								// A hole left in union[l] minus union[k] means union[k] lies
								// inside union[l]. It is emitted as an island, removed from the
								// union, and k is stepped back so the loop resumes at the same
								// index.
								if (k != l && BooleanOperator.ApplyBoolean(union[l], union[k], AxisMode.Difference).Holes.Count > 0)
								{
									BoolResult island = new BoolResult();
									island.Outers.Add(union[k]);
									list.Add(island);
									union.RemoveAt(k);
									k--;
									break;
								}
							}
						}
						// hole is reassigned so the remaining j iterations test against the grown
						// hole.
						holes[i] = hole = union[0];
						// Extra union pieces reuse slot j and then go to the end of the list,
						// where the i loop will reach them.
						if (union.Count > 1)
						{
							holes[j] = union[1];
							for (int m = 2; m < union.Count; m++)
							{
								holes.Add(union[m]);
							}
						}
						else
						{
							// Removing an index below i shifts the merged hole down one slot, so i
							// follows it.
							if (i > j)
							{
								i--;
							}
							holes.RemoveAt(j);
						}
					}
				}
			}
		}
		// One dictionary serves every outer, so pieces appended by SplitByHoles resume with only
		// the holes their parent had not yet applied. A new fromHoles dictionary is passed each
		// time because this rule does not read the marks.
		Dictionary<int, int> startIndices = new Dictionary<int, int>();
		for (int k = 0; k < outers.Count; k++)
		{
			bool removed;
			List<Contour3> innerHoles = SplitByHoles(outers, k, holes, new Dictionary<Contour3, bool>(), startIndices, out removed);
			if (removed)
			{
				k--;
			}
			else
			{
				BoolResult result = new BoolResult();
				result.Holes.AddRange(innerHoles);
				result.Outers.Add(outers[k]);
				list.Add(result);
			}
		}
		return list;
	}

	public static Region[] MergeRegions(Region region, Region other, double tolerance, out ICurve[] outsidesToDelete, out ICurve[] insidesToDelete)
	{
		return PocketAlgorithmAbstract(region, other, out outsidesToDelete, out insidesToDelete, MergeRule, tolerance, null);
	}

	/// <summary>
	/// Reverses, in place, every contour of a Region after the first. The first contour keeps its
	/// direction. Entities that are not Regions are left unchanged. The callers apply it only to
	/// clones.
	/// </summary>
	private static void FixCurveDirection(Entity entity)
	{
		if (entity is Region region)
		{
			for (int i = 1; i < region.ContourList.Count; i++)
			{
				region.ContourList[i].Reverse();
			}
		}
	}

	/// <summary>
	/// Clones each curve and transforms the clone, so the caller's curves are not moved.
	/// </summary>
	private static ICurve[] TransformCopies(ICurve[] curves, Transformation transformation)
	{
		return curves.Select(delegate(ICurve curve)
		{
			ICurve copy = (ICurve)curve.Clone();
			((Entity)copy).TransformBy(transformation);
			return copy;
		}).ToArray();
	}

	/// <summary>
	/// The extractor runs first and leaves both operands as chains in the XY working frame. The
	/// rule's results are then rebuilt into curves, with outers ahead of holes; sets that yield no
	/// curves are skipped. PocketRule results go through region detection, which can return several
	/// regions from one set; the other rules build one Region per set. Finally the working
	/// transformation is inverted and applied to every produced region.
	/// </summary>
	private static Region[] PocketAlgorithmAbstract(PairExtractor getContours, out ICurve[] outsidesToDelete, out ICurve[] insidesToDelete, ContourMatcher getRegionAlgorithm, Dictionary<int, SampleSet> arcProps, out bool otherPartsSplit)
	{
		List<ICurve> outsides = new List<ICurve>();
		List<ICurve> insides = new List<ICurve>();
		Contour3[] allContours;
		Contour3[] allCutters;
		Transformation transformation;
		Plane plane;
		getContours(out allContours, out allCutters, out transformation, out plane);
		// Chain 0 of each operand is its outer and the remaining chains are its holes; the rule
		// also sets otherPartsSplit.
		List<BoolResult> results = getRegionAlgorithm(allContours[0], allCutters[0], allContours.Skip(1).ToArray(), allCutters.Skip(1).ToArray(), out otherPartsSplit);
		List<Region> list = new List<Region>();
		foreach (BoolResult result in results)
		{
			ICurve[] curves = CleanLoop(result.Outers, arcProps);
			ICurve[] holes = CleanLoop(result.Holes, arcProps);
			int count = curves.Length;
			// Outer curves stay in front and hole curves are appended after them, which is the
			// order the Region constructor receives.
			Array.Resize(ref curves, curves.Length + holes.Length);
			Array.Copy(holes, 0, curves, count, holes.Length);
			if (curves.Length != 0)
			{
				// Delegate equality compares the target method, so only the pocket rule takes the
				// detection path.
				if (getRegionAlgorithm == (ContourMatcher)PocketRule)
				{
					// Plane.XY is used because the curves are still in the working frame; the
					// inverse transformation below restores the original plane.
					Region[] regions = Utility.DetectRegionsFromContours(curves, Plane.XY, false);
					list.AddRange(regions);
				}
				else
				{
					Region region = new Region((IList<ICurve>)curves, Plane.XY);
					list.Add(region);
				}
			}
		}
		// Invert changes transformation itself, so from here on it undoes both the fit scaling and
		// the plane alignment.
		transformation.Invert();
		outsides.ForEach(delegate(ICurve o)
		{
			((Entity)o).TransformBy(transformation);
		});
		insides.ForEach(delegate(ICurve o)
		{
			((Entity)o).TransformBy(transformation);
		});
		outsidesToDelete = outsides.ToArray();
		insidesToDelete = insides.ToArray();
		list.ForEach(delegate(Region o)
		{
			o.TransformBy(transformation);
		});
		return list.ToArray();
	}

	/// <summary>
	/// Accumulates the approximate bounding box of each curve set and measures the diagonal of the
	/// overlap of the two boxes. An overlap whose diagonal lies above DistinctPointsTolerance but
	/// below 10 is scaled uniformly up to a diagonal of 10: a diagonal of 2 gives Scaling(5).
	/// Larger overlaps, and ones no bigger than the tolerance, get the identity.
	/// </summary>
	private static Transformation GetFittingContoursTransformation(IList<ICurve> contours, IList<ICurve> others)
	{
		// The min starts at MaxValue and the max at MinValue, so the first box corner replaces
		// both; UpdateMinMaxQuick updates these points as it goes.
		Point3D value = Point3D.MaxValue;
		Point3D value2 = Point3D.MinValue;
		foreach (ICurve item in contours)
		{
			item.GetApproximatedBoundingBox(out var min, out var max);
			Utility.UpdateMinMaxQuick(min, value, value2);
			Utility.UpdateMinMaxQuick(max, value, value2);
		}
		Point3D value3 = Point3D.MaxValue;
		Point3D value4 = Point3D.MinValue;
		foreach (ICurve item2 in others)
		{
			item2.GetApproximatedBoundingBox(out var min2, out var max2);
			Utility.UpdateMinMaxQuick(min2, value3, value4);
			Utility.UpdateMinMaxQuick(max2, value3, value4);
		}
		double diagonal = Utility.IntersectionBox(value, value2, value3, value4, out var _, out var _).Diagonal;
		if (diagonal > Utility.DistinctPointsTolerance && diagonal < 10.0)
		{
			return new Scaling(10.0 / diagonal);
		}
		return new Identity();
	}

	/// <summary>
	/// The extractor aligns the region's plane with XY and works on clones, so the caller's
	/// entities are not changed. A Region operand contributes all its contours; any other entity is
	/// treated as a single curve. The fit scaling is measured on the untransformed clones and
	/// combined with the alignment. The otherPartsSplit result is discarded by this overload.
	/// </summary>
	private static Region[] PocketAlgorithmAbstract(Region region, Entity polygons, out ICurve[] outsidesToDelete, out ICurve[] insidesToDelete, ContourMatcher getRegionAlgorithm, double chordHeight, Dictionary<int, SampleSet> arcProps)
	{
		bool otherPartsSplit;
		return PocketAlgorithmAbstract(delegate(out Contour3[] allContours, out Contour3[] allCutters, out Transformation transformation, out Plane plane)
		{
			plane = GetPlane(region);
			transformation = new Align3D(plane, Plane.XY);
			Region region2 = (Region)region.Clone();
			Entity entity = (Entity)polygons.Clone();
			// These lists hold the clones' own curves, so TransformBy and FixCurveDirection on the
			// clones also reach the curves converted below.
			List<ICurve> contourList = region2.ContourList;
			List<ICurve> list;
			if (!(entity is Region))
			{
				list = new List<ICurve>();
				list.Add((ICurve)entity);
			}
			else
			{
				list = ((Region)entity).ContourList;
			}
			List<ICurve> contourList2 = list;
			transformation = GetFittingContoursTransformation(contourList, contourList2) * transformation;
			region2.TransformBy(transformation);
			entity.TransformBy(transformation);
			FixCurveDirection(region2);
			FixCurveDirection(entity);
			allContours = contourList.Select((ICurve l) => ToChain(l, arcProps)).ToArray();
			allCutters = contourList2.Select((ICurve c) => ToChain(c, arcProps)).ToArray();
		}, out outsidesToDelete, out insidesToDelete, getRegionAlgorithm, arcProps, out otherPartsSplit);
	}

	/// <summary>
	/// The extractor measures the fit on region.zeb and the polygons, then transforms copies of the
	/// region contours and of the polygons and converts them to chains. Unlike the Region overload,
	/// it does not reverse inner loops.
	/// </summary>
	private static Region[] PocketAlgorithmAbstract(Region region, ICurve[] polygons, out ICurve[] outsidesToDelete, out ICurve[] insidesToDelete, ContourMatcher getRegionAlgorithm, Dictionary<int, SampleSet> arcProps, out bool otherPartsSplit)
	{
		return PocketAlgorithmAbstract(delegate(out Contour3[] allContours, out Contour3[] allCutters, out Transformation transformation, out Plane plane)
		{
			plane = GetPlane(region);
			transformation = new Align3D(plane, Plane.XY);
			transformation = GetFittingContoursTransformation(region.zeb, polygons) * transformation;
			ICurve[] curves = TransformCopies(region.ContourList.ToArray(), transformation);
			ICurve[] curves2 = TransformCopies(polygons, transformation);
			allContours = curves.Select((ICurve o) => ToChain(o, arcProps)).ToArray();
			allCutters = curves2.Select((ICurve o) => ToChain(o, arcProps)).ToArray();
		}, out outsidesToDelete, out insidesToDelete, getRegionAlgorithm, arcProps, out otherPartsSplit);
	}

	/// <summary>
	/// Converts each contour back into curves. Closed contours that yield curves become one
	/// CompositeCurve each. Curves from open contours are pooled and chained by GetConnectedCurves
	/// with a gap tolerance of 0.01. Closed composites come first in the result, followed by the
	/// connected ones.
	/// </summary>
	private static ICurve[] CleanLoop(List<Contour3> contours, Dictionary<int, SampleSet> arcProps)
	{
		List<ICurve> list = new List<ICurve>();
		List<ICurve> list2 = new List<ICurve>();
		foreach (Contour3 contour in contours)
		{
			ICurve[] array = ExtractCurves(contour, arcProps, false, true, false);
			if (contour.IsClosed())
			{
				if (array != null && array.Length != 0)
				{
					list.Add(new CompositeCurve(array));
				}
			}
			else
			{
				list2.AddRange(array);
			}
		}
		if (list2.Count > 0)
		{
			list.AddRange(Utility.GetConnectedCurves(list2, 0.01));
		}
		return list.ToArray();
	}

	/// <summary>
	/// Curves must be planar within 0.1, and that plane is returned. A Region gives its own Plane,
	/// and a null entity gives null. A non-planar curve or any other entity type throws.
	/// </summary>
	private static Plane GetPlane(Entity entity)
	{
		if (entity is ICurve curve)
		{
			Plane plane;
			if (curve.IsPlanar(0.1, out plane))
			{
				return plane;
			}
		}
		else
		{
			if (entity is Region region)
			{
				return region.Plane;
			}
			if (entity == null)
			{
				return null;
			}
		}
		throw new EyeshotException(StringTable.GetString(-1373368461));
	}

	/// <summary>
	/// Arcs, circles, lines and polylines map straight to bulge chains. NURBS curves, elliptical
	/// arcs and ellipses go through their NURBS form, so their chain carries the curve itself. Arc
	/// is tested before Circle because an Arc is also a Circle. Any other curve type throws.
	/// </summary>
	internal static Contour3 ToChain(ICurve curve, Dictionary<int, SampleSet> arcProps)
	{
		Contour3 chain = null;
		if (curve is Arc arc)
		{
			chain = ToChain(arc);
		}
		else if (curve is Circle circle)
		{
			chain = ToChain(circle);
		}
		else if (curve is Line line)
		{
			chain = ToChain(line);
		}
		else if (curve is LinearPath path)
		{
			chain = ToChain(path);
		}
		else if (curve is Curve crv)
		{
			chain = FromNurbs(crv, arcProps);
		}
		else if (curve is EllipticalArc earc)
		{
			chain = FromNurbs(earc, arcProps);
		}
		else if (curve is Ellipse elps)
		{
			chain = FromNurbs(elps, arcProps);
		}
		else if (curve is CompositeCurve cp)
		{
			// Point entities and sub-curves that degenerate to a point are dropped; if only one
			// sub-curve is left, it is converted on its own.
			List<ICurve> list = cp.CurveList.Where((ICurve w) => !(w is Point) && !w.IsPoint).ToList();
			if (list.Count == 1)
			{
				chain = ToChain(list[0], arcProps);
			}
			else
			{
				BulgeVertex[][] array = new BulgeVertex[list.Count][];
				Contour3 last = null;
				for (int i = 0; i < list.Count; i++)
				{
					last = ToChain(list[i], arcProps);
					// Each sub-chain contributes every vertex except its last, because that vertex
					// repeats the next sub-chain's first. Each copied vertex takes the end data of
					// the vertex that follows it.
					array[i] = new BulgeVertex[last.CopyVertices().Count - 1];
					for (int j = 0; j < array[i].Length; j++)
					{
						array[i][j] = last.CopyVertices()[j];
						array[i][j].SetEndData(last.CopyVertices()[j + 1].GetEndData());
					}
				}
				BulgeVertex lastVertex = last.CopyVertices()[last.CopyVertices().Count - 1];
				// The composite counts as closed when the first vertex of the first piece meets
				// the last vertex of the last piece within ChainingTolerance in X and Y.
				bool closed = Math.Abs(array[0][0].GetX() - lastVertex.GetX()) <= Utility.ChainingTolerance && Math.Abs(array[0][0].GetY() - lastVertex.GetY()) <= Utility.ChainingTolerance;
				List<BulgeVertex> vertices = new List<BulgeVertex>(array.Length * 2);
				for (int k = 0; k < array.Length; k++)
				{
					vertices.AddRange(array[k]);
				}
				// Example: lines P to Q and Q to P give [[P], [Q]]. The final vertex P meets the
				// start, so the chain is closed and Q stays, because Q is not at P.
				if (!closed)
				{
					vertices.Add(lastVertex);
				}
				else
				{
					int index = vertices.Count - 1;
					if (Vector2.AreClose(vertices[0].GetPosition(), vertices[index].GetPosition(), GeometryMath2.Epsilon))
					{
						vertices.RemoveAt(index);
					}
				}
				chain = new Contour3(closed, vertices);
				// End data is shifted so that each vertex holds the start data of the vertex
				// before it; on a closed chain vertex 0 takes the last vertex's data.
				for (int k = 1; k < chain.CopyVertices().Count; k++)
				{
					chain.CopyVertices()[k].SetEndData(chain.CopyVertices()[k - 1].GetStartData());
				}
				if (chain.IsClosed())
				{
					chain.CopyVertices()[0].SetEndData(chain.CopyVertices()[chain.CopyVertices().Count - 1].GetStartData());
				}
			}
		}
		else
		{
			throw new Exception(StringTable.GetString(-1373368489));
		}
		return chain;
	}

	/// <summary>
	/// A closed path drops its last vertex, which repeats the first, because the closed flag
	/// already joins the ends. Z is flattened to 0, the bulges are zero, and every vertex carries
	/// the path as its source data.
	/// </summary>
	private static Contour3 ToChain(LinearPath linearPath)
	{
		Contour3 chain = new Contour3();
		chain.SetClosed(linearPath.IsClosed);
		int num = (chain.IsClosed() ? linearPath.Vertices.Length - 1 : linearPath.Vertices.Length);
		for (int i = 0; i < num; i++)
		{
			chain.AddVertex(linearPath.Vertices[i].X, linearPath.Vertices[i].Y, 0.0, null, false, null, null);
			chain.CopyVertices()[i].SetEndData(linearPath);
			chain.CopyVertices()[i].SetStartData(linearPath);
			chain.CopyVertices()[i].SetStartData(linearPath);
			chain.CopyVertices()[i].SetStartData(linearPath);
		}
		return chain;
	}

	/// <summary>
	/// An open two-vertex chain with zero bulge, with the line as source data on both ends.
	/// </summary>
	private static Contour3 ToChain(Line line)
	{
		Contour3 chain = new Contour3();
		chain.AddVertex(line.StartPoint.X, line.StartPoint.Y, 0.0, null, false, null, null);
		chain.AddVertex(line.EndPoint.X, line.EndPoint.Y, 0.0, null, false, null, null);
		chain.SetClosed(false);
		chain.CopyVertices()[0].SetEndData(line);
		chain.CopyVertices()[1].SetEndData(line);
		chain.CopyVertices()[0].SetStartData(line);
		chain.CopyVertices()[1].SetStartData(line);
		return chain;
	}

	/// <summary>
	/// The NURBS curve is attached to the first vertex, so ExtractCurves later finds GetCurve set
	/// and BuildNurbs clones the curve instead of drawing a straight segment. A closed curve is a
	/// single vertex, which ExtractCurves accepts because that vertex carries a curve. An open
	/// curve gets its first and last control points.
	/// </summary>
	private static Contour3 ToChain(Curve curve)
	{
		curve.UpdateGeometricalAttributes();
		Contour3 chain = new Contour3();
		if (curve.IsClosed)
		{
			chain.AddVertex(curve.ControlPoints[0].Euclid.X, curve.ControlPoints[0].Euclid.Y, 0.0, curve, false, null, null);
			chain.SetClosed(curve.IsClosed);
			chain.CopyVertices()[0].SetEndData(curve);
			chain.CopyVertices()[0].SetStartData(curve);
		}
		else
		{
			chain.AddVertex(curve.ControlPoints[0].Euclid.X, curve.ControlPoints[0].Euclid.Y, 0.0, curve, false, null, null);
			chain.AddVertex(curve.ControlPoints.Last().Euclid.X, curve.ControlPoints.Last().Euclid.Y, 0.0, null, false, null, null);
			chain.SetClosed(curve.IsClosed);
			chain.CopyVertices()[0].SetEndData(curve);
			chain.CopyVertices()[1].SetEndData(curve);
			chain.CopyVertices()[0].SetStartData(curve);
			chain.CopyVertices()[1].SetStartData(curve);
		}
		return chain;
	}

	/// <summary>
	/// Two vertices, at the start and at the domain midpoint, each with bulge magnitude 1 (tan of a
	/// half turn divided by 4 gives tan(π/4) = 1), so each span is a semicircle. The sign is
	/// negative when the circle's normal points against world Z.
	/// </summary>
	private static Contour3 ToChain(Circle circle)
	{
		Contour3 chain = new Contour3();
		double num = (Vector3D.AreOpposite(circle.Plane.AxisZ, Vector3D.AxisZ) ? (-1) : 1);
		Point3D mid = circle.PointAt(circle.Domain.Mid);
		chain.AddVertex(circle.StartPoint.X, circle.StartPoint.Y, num, null, false, null, null);
		chain.AddVertex(mid.X, mid.Y, num, null, false, null, null);
		chain.SetClosed(true);
		chain.CopyVertices()[0].SetStartData(circle);
		chain.CopyVertices()[0].SetEndData(circle);
		chain.CopyVertices()[1].SetStartData(circle);
		chain.CopyVertices()[1].SetEndData(circle);
		return chain;
	}

	/// <summary>
	/// Arcs sweeping more than π are split at the domain midpoint and rebuilt as start, mid and end
	/// vertices, all carrying the original arc as source. Shorter arcs get bulge tan(Δ/4) from the
	/// angle swept between start and end around the center: a quarter arc gives tan(π/8) ≈ 0.414.
	/// </summary>
	private static Contour3 ToChain(Arc arc)
	{
		if (arc.AngleInRadians > Math.PI)
		{
			arc.SubCurve(arc.Domain.Min, arc.Domain.Mid, out var subCurve);
			arc.SubCurve(arc.Domain.Mid, arc.Domain.Max, out var subCurve2);
			Contour3 first = ToChain((Arc)subCurve, null);
			Contour3 second = ToChain((Arc)subCurve2, null);
			Contour3 chain = new Contour3();
			chain.AddVertex(first.CopyVertices()[0]);
			chain.AddVertex(second.CopyVertices()[0]);
			chain.AddVertex(second.CopyVertices()[1]);
			foreach (BulgeVertex vertex in chain.CopyVertices())
			{
				vertex.SetStartData(arc);
				vertex.SetEndData(arc);
			}
			return chain;
		}
		Vector2 center = new ArcCircle(arc.Radius, ToVector2(arc.Center.AsVector)).Center;
		double endAngle = PointSide.DirectionAngle(center, ToVector2(arc.EndPoint.AsVector));
		// The absolute value drops the angle's own sign; the sign is then taken only from the arc
		// plane's normal.
		double num = Math.Abs(Math.Tan(GeometryMath2.DeltaAngle(PointSide.DirectionAngle(center, ToVector2(arc.StartPoint.AsVector)), endAngle) / 4.0));
		// Bulges under 1e-5 are snapped to 0, which makes the segment a straight line.
		if (num < 1E-05)
		{
			num = 0.0;
		}
		else if (Vector3D.AreOpposite(arc.Plane.AxisZ, Plane.XY.AxisZ))
		{
			num *= -1.0;
		}
		Contour3 chain2 = new Contour3();
		chain2.AddVertex(arc.StartPoint.X, arc.StartPoint.Y, num, null, false, null, null);
		// The end vertex starts no segment in an open chain, so its bulge stays 0.
		chain2.AddVertex(arc.EndPoint.X, arc.EndPoint.Y, 0.0, null, false, null, null);
		chain2.SetClosed(false);
		chain2.CopyVertices()[0].SetStartData(arc);
		chain2.CopyVertices()[0].SetEndData(arc);
		chain2.CopyVertices()[1].SetStartData(arc);
		chain2.CopyVertices()[1].SetEndData(arc);
		return chain2;
	}

	/// <summary>
	/// Any curve is converted through its NURBS form and then through the NURBS chain builder.
	/// </summary>
	private static Contour3 FromNurbs(ICurve curve, Dictionary<int, SampleSet> arcProps)
	{
		return ToChain(curve.GetNurbsForm());
	}

	/// <summary>
	/// Returns a point at Z 0 for a BulgeVertex or a Vector2, and null for anything else.
	/// </summary>
	internal static Point3D ToPoint3D(object a)
	{
		if (a is BulgeVertex vertex)
		{
			return new Point3D(vertex.GetX(), vertex.GetY());
		}
		if (a is Vector2 vector)
		{
			return new Point3D(vector.X(), vector.Y());
		}
		return null;
	}

	internal static BulgeVertex ToChainVertex(Point3D p, double bulge)
	{
		return new BulgeVertex(p.X, p.Y, bulge);
	}

	/// <summary>
	/// Keeps X and Y and drops Z.
	/// </summary>
	internal static Vector2 ToVector2(Vector3D p)
	{
		return new Vector2(p.X, p.Y);
	}

	/// <summary>
	/// Walks consecutive vertex pairs. Coincident vertices are folded together. Each real span goes
	/// to AppendSegment, which either extends the pending curve or flushes it and starts another. A
	/// closed contour adds its closing span, and the last pending curve is flushed. Zero-length
	/// curves are then dropped, and two pieces from one source collapse back into a single clone of
	/// that source. Returns null for an empty contour or a single vertex without a curve, and an
	/// empty array when no curve survives.
	/// </summary>
	internal static ICurve[] ExtractCurves(Contour3 contour, Dictionary<int, SampleSet> arcProps, bool ignoreSources, bool option, bool forceLines)
	{
		List<ICurve> curves = new List<ICurve>();
		double previousBulge = 0.0;
		double radius = 0.0;
		if (contour.CopyVertices().Count == 0 || contour.CopyVertices().Count == 1 && contour[0].GetCurve() == null)
		{
			return null;
		}
		// A squared-distance threshold, so vertices closer than 1e-5 count as the same point.
		double tolerance = 1E-10;
		Entity current = null;
		BulgeVertex start = contour.CopyVertices()[0];
		BulgeVertex end = null;
		for (int i = 1; i < contour.CopyVertices().Count; i++)
		{
			end = contour.CopyVertices()[i];
			double distance = Point3D.DistanceSquared(ToPoint3D(start), ToPoint3D(end));
			if (distance < tolerance)
			{
				// The later vertex's start data and curve move onto the kept vertex, so the span
				// starting here keeps its source.
				start.SetStartData(end.GetStartData());
				start.SetCurve(end.GetCurve());
			}
			else if (distance < 1E-08 && start.GetSegmentKind() == 0 && start.GetStartData() is TrimCurve && start.GetEndData() == end.GetEndData())
			{
				start.SetStartData(end.GetStartData());
			}
			else
			{
				AppendSegment(start, end, curves, ref current, previousBulge, ref radius, forceLines, arcProps != null, ignoreSources);
				// The previous bulge is kept so PrepareSegment can check whether the next arc
				// turns the same way.
				previousBulge = start.GetBulge();
				start = end;
			}
		}
		if (contour.IsClosed())
		{
			start = contour.CopyVertices()[contour.CopyVertices().Count - 1];
			end = contour.CopyVertices()[0];
			// The closing span is added when the ends are apart, or when the last vertex has
			// segment kind 2 even though the ends coincide.
			if (Point3D.DistanceSquared(ToPoint3D(start), ToPoint3D(end)) >= tolerance || start.GetSegmentKind() == 2)
			{
				AppendSegment(start, end, curves, ref current, previousBulge, ref radius, forceLines, arcProps != null, ignoreSources);
				ICurve source = current?.GetSourceCurve()?.Item1;
				AddSegment(curves, (ICurve)current, source, ignoreSources);
			}
			else if (curves.Count == 0)
			{
				// A closed contour whose ends coincide and that produced no curve needs a pending
				// curve, or it throws.
				if (current == null)
				{
					throw new EyeshotException(StringTable.GetString(-1373368527));
				}
				ICurve source = current.GetSourceCurve()?.Item1;
				AddSegment(curves, (ICurve)current, source, ignoreSources);
			}
		}
		else if (current != null)
		{
			ICurve source = current.GetSourceCurve()?.Item1;
			AddSegment(curves, (ICurve)current, source, ignoreSources);
		}
		List<ICurve> list = curves.Where((ICurve c) => c.Length() > 0.0).ToList();
		ICurve[] result = new ICurve[0];
		if (list.Count > 0)
		{
			// Two pieces sharing a source, for example both halves of one split circle, are
			// replaced by a single clone of that source. A TrimCurve clone keeps the first piece's
			// edge index and intersection flag.
			if (list.Count == 2)
			{
				ICurve firstSource = ((Entity)list[0]).GetSourceCurve()?.Item1;
				ICurve secondSource = ((Entity)list[1]).GetSourceCurve()?.Item1;
				if (firstSource != null && firstSource == secondSource)
				{
					list.Clear();
					ICurve copy = (ICurve)secondSource.Clone();
					if (copy is TrimCurve)
					{
						copy.EdgeIndex = firstSource.EdgeIndex;
						copy.FromBooleanIntersection = firstSource.FromBooleanIntersection;
					}
					list.Add(copy);
				}
				else
				{
					// Otherwise, two pieces whose EntityData is the same LinearPath collapse back
					// into a clone of that path.
					firstSource = ((Entity)list[0]).EntityData as ICurve;
					secondSource = ((Entity)list[1]).EntityData as ICurve;
					if (firstSource != null && firstSource == secondSource && firstSource is LinearPath)
					{
						list.Clear();
						ICurve copy = (ICurve)secondSource.Clone();
						list.Add(copy);
					}
				}
			}
			result = new ICurve[list.Count];
			for (int j = 0; j < list.Count; j++)
			{
				result[j] = list[j];
				string text = ((Entity)result[j]).EntityData as string;
				// EntityData is cleared on every result curve except those marked with the
				// string-table marker, so the source references set by AddSegment do not stay on
				// the output.
				if (text == null || !(text == StringTable.GetString(-1373368066)))
				{
					((Entity)result[j]).EntityData = null;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Flushes a finished segment into curves. A Line whose source is a TrimCurve becomes a trim
	/// curve on a clone of that trim's edge. A segment of another type than its source, unless it
	/// is an Arc, is replaced by the matching part of the source: a two-point polyline for a
	/// LinearPath source, or SubCurve between the end points. Otherwise the segment itself is added
	/// and records its source in EntityData.
	/// </summary>
	private static void AddSegment(this List<ICurve> curves, ICurve segment, ICurve source, bool ignoreSources)
	{
		if (!ignoreSources && source is TrimCurve trimCurve)
		{
			if (segment is Line line)
			{
				ICurve edge = trimCurve.Edge;
				TrimCurve trimmed = line.GetNurbsForm().CreateTrimCurve((ICurve)edge.Clone());
				trimmed.EdgeIndex = source.EdgeIndex;
				trimmed.FromBooleanIntersection = source.FromBooleanIntersection;
				trimmed.EntityData = source;
				curves.Add(trimmed);
				return;
			}
		}
		if (!ignoreSources && source != null && segment.GetType() != source.GetType() && segment.GetType() != typeof(Arc))
		{
			ICurve subCurve = null;
			if (source.GetType() == typeof(LinearPath))
			{
				subCurve = new LinearPath(new Point3D[] { segment.StartPoint, segment.EndPoint });
			}
			else if (!source.SubCurve(segment.StartPoint, segment.EndPoint, out subCurve))
			{
				if (!source.SubCurve(segment.EndPoint, segment.StartPoint, out subCurve))
				{
					throw new EyeshotException(StringTable.GetString(-1373368079));
				}
				subCurve.Reverse();
			}
			if (subCurve == null)
			{
				throw new EyeshotException(StringTable.GetString(-1373368121));
			}
			((Entity)subCurve).EntityData = source;
			curves.Add(subCurve);
			return;
		}
		Entity entity = (Entity)segment;
		// A segment carrying the marker string keeps it instead of getting the source reference.
		if (entity.EntityData as string == StringTable.GetString(-1373368066))
		{
			entity.EntityData = StringTable.GetString(-1373368066);
		}
		else
		{
			entity.EntityData = source;
		}
		curves.Add(segment);
	}

	/// <summary>
	/// PrepareSegment decides whether the span extends the pending curve and flushes it if not.
	/// Line spans (or every span when forceLines is set) become NURBS when the start vertex carries
	/// a curve and lines otherwise; other spans become arcs. The result becomes the new pending
	/// curve and is only added to curves when a later call flushes it.
	/// </summary>
	private static void AppendSegment(BulgeVertex start, BulgeVertex end, List<ICurve> curves, ref Entity current, double previousBulge, ref double radius, bool forceLines, bool hasArcProps, bool ignoreSources)
	{
		bool extend;
		Point3D startPoint;
		Point3D endPoint;
		Point3D center;
		if (PrepareSegment(curves, forceLines, ref current, ignoreSources, start, end, previousBulge, ref radius, out extend, out startPoint, out endPoint, out center))
		{
			if (start.GetCurve() != null)
			{
				current = BuildNurbs(ref current, startPoint, endPoint, start, end, extend, hasArcProps, curves);
				return;
			}
			current = BuildLine(ref current, startPoint, endPoint, start, end, extend, hasArcProps, ignoreSources);
			return;
		}
		current = BuildArc(current as Arc, startPoint, endPoint, center, extend, hasArcProps, start.GetBulge(), start.IsCounterClockwise(), start, end, ignoreSources);
	}

	/// <summary>
	/// Picks which of the vertex's two source curves to record as the segment's source, together
	/// with a reversed flag. If either is missing or sources are ignored, the first is used, or
	/// else the second, and neither is reversed. preferFirst, which is set when arc properties were
	/// supplied, also picks the first. Otherwise the segment's midpoint is projected onto both
	/// curves, and the candidate is null when it is the segment itself.
	/// </summary>
	private static void AssignSource(ICurve segment, ICurve first, ICurve second, bool preferFirst, bool ignoreSources)
	{
		bool reversed;
		if (ignoreSources || first == null || second == null)
		{
			if (first != null)
			{
				((Entity)segment).SetSourceCurve(segment != first ? ((ICurve, bool)?)(first, false) : null);
				return;
			}
			if (second != null)
			{
				((Entity)segment).SetSourceCurve(segment != first ? ((ICurve, bool)?)(second, false) : null);
			}
			return;
		}
		if (preferFirst)
		{
			((Entity)segment).SetSourceCurve(segment != first ? ((ICurve, bool)?)(first, false) : null);
			return;
		}
		// Samples lie 0.1% of the domain either side of the midpoint; a domain of length 2 samples
		// at ±0.002.
		double delta = segment.Domain.Length * 0.001;
		Point3D[] points = new Point3D[3];
		Vector3D[] tangents = new Vector3D[3];
		double mid = segment.Domain.Mid;
		if (segment is Curve curve)
		{
			curve.EvaluateTangent(mid, out points[0], out tangents[0]);
			curve.EvaluateTangent(mid - delta, out points[1], out tangents[1]);
			curve.EvaluateTangent(mid + delta, out points[2], out tangents[2]);
		}
		else
		{
			points[0] = segment.PointAt(mid);
			points[1] = segment.PointAt(mid - delta);
			points[2] = segment.PointAt(mid + delta);
			tangents[0] = segment.TangentAt(mid);
			tangents[1] = segment.TangentAt(mid - delta);
			tangents[2] = segment.TangentAt(mid + delta);
		}
		// NaN marks the parameters not yet projected; IsReversedAt fills them only when needed.
		double[] firstParams = Enumerable.Repeat(double.NaN, 3).ToArray();
		double[] secondParams = Enumerable.Repeat(double.NaN, 3).ToArray();
		first.Project(points[0], out firstParams[0]);
		second.Project(points[0], out secondParams[0]);
		// A midpoint projecting outside one curve's domain (1e-8 slack) means the segment cannot
		// lie on that curve, so the other is used.
		if (!first.Domain.Includes(firstParams[0], 1E-08))
		{
			reversed = MostlyReversed(second, points, tangents, secondParams);
			((Entity)segment).SetSourceCurve(segment != second ? ((ICurve, bool)?)(second, reversed) : null);
			return;
		}
		if (!second.Domain.Includes(secondParams[0], 1E-08))
		{
			reversed = MostlyReversed(first, points, tangents, firstParams);
			((Entity)segment).SetSourceCurve(segment != first ? ((ICurve, bool)?)(first, reversed) : null);
			return;
		}
		double firstDistance = Point3D.DistanceSquared(first.PointAt(firstParams[0]), points[0]);
		double secondDistance = Point3D.DistanceSquared(second.PointAt(secondParams[0]), points[0]);
		// The nearer curve wins; distances within 1e-8 of each other favour the first curve.
		if (firstDistance <= secondDistance || Math.Abs(firstDistance - secondDistance) < 1E-08)
		{
			reversed = MostlyReversed(first, points, tangents, firstParams);
			((Entity)segment).SetSourceCurve(segment != first ? ((ICurve, bool)?)(first, reversed) : null);
			return;
		}
		reversed = MostlyReversed(second, points, tangents, secondParams);
		((Entity)segment).SetSourceCurve(segment != second ? ((ICurve, bool)?)(second, reversed) : null);
	}

	/// <summary>
	/// Counts how many samples run against the curve's tangent. With 3 samples, 3 / 2 is 1 in
	/// integer division, so at least 2 must disagree.
	/// </summary>
	private static bool MostlyReversed(ICurve curve, Point3D[] points, Vector3D[] tangents, double[] parameters)
	{
		int count = 0;
		for (int i = 0; i < points.Length; i++)
		{
			if (IsReversedAt(curve, points[i], tangents[i], ref parameters[i]))
			{
				count++;
			}
		}
		return count > points.Length / 2;
	}

	/// <summary>
	/// Projects only when the parameter is still NaN and writes it back through ref. A negative dot
	/// product means the curve and the sampled tangent point opposite ways.
	/// </summary>
	private static bool IsReversedAt(ICurve curve, Point3D point, Vector3D tangent, ref double parameter)
	{
		if (double.IsNaN(parameter))
		{
			curve.Project(point, out parameter);
		}
		return Vector3D.Dot(curve.TangentAt(parameter), tangent) < 0.0;
	}

	/// <summary>
	/// Decides whether the span starting at start extends the pending curve. An arc span extends a
	/// pending Arc with the same center, the same radius within 1e-8 (or a source equal to start's
	/// start data) and the same bulge sign as before. A line span extends only with no attached
	/// curve and zero bulges. A span that does not extend flushes the pending curve. Returns true
	/// when a line or NURBS should be built.
	/// </summary>
	private static bool PrepareSegment(List<ICurve> curves, bool forceLines, ref Entity current, bool ignoreSources, BulgeVertex start, BulgeVertex end, double previousBulge, ref double radius, out bool extend, out Point3D startPoint, out Point3D endPoint, out Point3D center)
	{
		extend = true;
		startPoint = ToPoint3D(start);
		endPoint = ToPoint3D(end);
		center = null;
		if (!start.IsLine())
		{
			ArcCircle circle = ArcBuilder.GetArcCircle(start, end);
			center = ToPoint3D(circle.Center);
			if (current is Arc arc)
			{
				// Center match uses squared distance against DistinctPointsTolerance.
				extend = Math.Abs(Point3D.DistanceSquared(arc.Center, center)) < Utility.DistinctPointsTolerance;
			}
			bool sameCenter = extend;
			bool sameArc;
			if (current is Arc && (Math.Abs(radius - circle.Radius) < 1E-08 || current.GetSourceCurve().HasValue && current.GetSourceCurve().Value.Item1 == start.GetStartData()))
			{
				sameArc = Math.Sign(start.GetBulge()) == Math.Sign(previousBulge);
			}
			else
			{
				sameArc = false;
			}
			extend = sameCenter & sameArc;
			// The radius is stored for the next call's radius comparison; line spans reset it to
			// 0.
			radius = circle.Radius;
		}
		else
		{
			radius = 0.0;
			extend &= start.GetCurve() == null && previousBulge == start.GetBulge() && previousBulge == 0.0;
		}
		ICurve source = current?.GetSourceCurve()?.Item1;
		// Extension is also limited to a pending Arc with no source (or with sources ignored), or
		// to a pending curve whose source is start's start data and whose source ends somewhere
		// other than startPoint.
		extend &= (current != null && current is Arc && (source == null | ignoreSources)) || (!ignoreSources && source != null && source == start.GetStartData() && source.EndPoint != startPoint);
		if (!extend && current != null)
		{
			AddSegment(curves, (ICurve)current, source, ignoreSources);
			current = null;
		}
		// With no pending curve there is nothing to extend, so the builders create a new segment.
		extend &= current != null;
		return start.IsLine() | forceLines;
	}

	/// <summary>
	/// When extending, a span that returns to the arc's start closes a full turn. It becomes a
	/// Circle, with its plane turned to match the arc's starting angle, or a clone of the source
	/// when sources are kept. Otherwise a three-point arc runs through the old start, the old end
	/// and the new end point. A new arc takes its source from AssignSource; an unlinked arc with a
	/// Circle or Arc source is redrawn on the source's plane when sources are ignored.
	/// </summary>
	private static Entity BuildArc(Arc arc, Point3D startPoint, Point3D endPoint, Point3D center, bool extend, bool hasArcProps, double bulge, bool counterClockwise, BulgeVertex start, BulgeVertex end, bool ignoreSources)
	{
		Entity result = null;
		if (extend)
		{
			if (Point3D.DistanceSquared(arc.StartPoint, endPoint) < Utility.DistinctPointsTolerance)
			{
				if (start.GetStartData() == null | ignoreSources)
				{
					Plane plane = (Plane)arc.Plane.Clone();
					if (Math.Abs(arc.Domain.Low) > Utility.DistinctPointsTolerance)
					{
						plane.Rotate(arc.Domain.Low, arc.Plane.AxisZ, arc.Center);
					}
					result = new Circle(plane, arc.Center, arc.Radius);
				}
				else
				{
					result = (Entity)((Entity)start.GetStartData()).Clone();
				}
			}
			else
			{
				result = new Arc(arc.StartPoint, arc.EndPoint, endPoint, false);
			}
			result.SetSourceCurve(arc.GetSourceCurve());
		}
		else
		{
			Arc newArc = CreateArcThrough(ArcBuilder.GetArcCircle(start, end), startPoint, endPoint, start);
			AssignSource(newArc, (ICurve)start.GetStartData(), (ICurve)start.GetEndData(), hasArcProps, ignoreSources);
			if (!start.IsLinked() & ignoreSources)
			{
				(ICurve, bool)? source = newArc.GetSourceCurve();
				if (source.HasValue && source.Value.Item1 != null)
				{
					if (source.Value.Item1 is Circle circle)
					{
						Plane plane = circle.Plane;
						Arc projected = new Arc(plane, plane.Project(newArc.StartPoint), plane.Project(newArc.MidPoint), plane.Project(newArc.EndPoint), false);
						projected.SetSourceCurve(source);
						newArc = projected;
						Utility.NormalizeAngles(newArc);
						if (circle is Arc sourceArc)
						{
							double low = newArc.Domain.Low;
							double high = newArc.Domain.High;
							// An end that Utility.AreEqual matches with the source arc's end,
							// called with 2π as its third argument, takes the source's exact
							// value.
							if (Utility.AreEqual(low, sourceArc.Domain.Low, 2 * Math.PI))
							{
								low = circle.Domain.Low;
							}
							if (Utility.AreEqual(high, sourceArc.Domain.High, 2 * Math.PI))
							{
								high = circle.Domain.High;
							}
							newArc.Domain = new Interval(low, high);
						}
					}
				}
			}
			return newArc;
		}
		return result;
	}

	/// <summary>
	/// Builds an arc on the plane through the center, start and end, oriented with positive Z for
	/// counterclockwise vertices and negative Z otherwise. When those three points give no valid
	/// plane, as for a half circle from (1,0) to (-1,0) around (0,0), it falls back to XY or YX by
	/// direction. The points are mapped into the plane's local frame to build the arc. Linked
	/// vertices mark the arc with the marker string.
	/// </summary>
	internal static Arc CreateArcThrough(ArcCircle circle, Point3D startPoint, Point3D endPoint, BulgeVertex vertex)
	{
		Point3D center = ToPoint3D(circle.Center);
		Plane plane = new Plane(center, startPoint, endPoint);
		if (!plane.IsValid(null))
		{
			plane = vertex.IsCounterClockwise() ? Plane.XY : Plane.YX;
		}
		else if (vertex.IsCounterClockwise())
		{
			if (plane.AxisZ.Z < 0.0)
			{
				plane.Flip();
			}
		}
		else if (plane.AxisZ.Z > 0.0)
		{
			plane.Flip();
		}
		Transformation transformation = new Align3D(plane, Plane.XY);
		Point3D localCenter = (Point3D)center.Clone();
		Point3D localStart = (Point3D)startPoint.Clone();
		Point3D localEnd = (Point3D)endPoint.Clone();
		localCenter.TransformBy(transformation);
		localStart.TransformBy(transformation);
		localEnd.TransformBy(transformation);
		Arc arc = new Arc(plane, (Point2D)localCenter, (Point2D)localStart, (Point2D)localEnd);
		if (vertex.IsLinked())
		{
			arc.EntityData = StringTable.GetString(-1373368066);
		}
		return arc;
	}

	/// <summary>
	/// When extending, a pending Line turns into a two-point LinearPath with the same source, and
	/// the new end point is appended to that path. Extension therefore needs a Line or LinearPath
	/// as the pending curve. Otherwise a new Line gets its source from AssignSource and, if the
	/// vertex is linked, the marker string.
	/// </summary>
	private static Entity BuildLine(ref Entity current, Point3D startPoint, Point3D endPoint, BulgeVertex start, BulgeVertex end, bool extend, bool hasArcProps, bool ignoreSources)
	{
		if (extend)
		{
			if (current is Line line)
			{
				LinearPath path = new LinearPath(new Point3D[] { line.StartPoint, line.EndPoint });
				path.SetSourceCurve(current.GetSourceCurve());
				current = path;
			}
			Point3D[] vertices = ((LinearPath)current).Vertices;
			Array.Resize(ref vertices, vertices.Length + 1);
			vertices[vertices.Length - 1] = endPoint;
			((LinearPath)current).Vertices = vertices;
			return current;
		}
		Line segment = new Line(startPoint, endPoint);
		AssignSource(segment, (ICurve)start.GetStartData(), (ICurve)start.GetEndData(), hasArcProps, ignoreSources);
		if (start.IsLinked())
		{
			segment.EntityData = StringTable.GetString(-1373368066);
		}
		return segment;
	}

	/// <summary>
	/// NURBS spans are never extended, and an extend request throws. The vertex's curve is cloned,
	/// and a second clone with no source of its own is recorded as its source, not reversed.
	/// </summary>
	private static Entity BuildNurbs(ref Entity current, Point3D startPoint, Point3D endPoint, BulgeVertex start, BulgeVertex end, bool extend, bool hasArcProps, List<ICurve> curves)
	{
		if (extend)
		{
			throw new EyeshotException(StringTable.GetString(-1373368159));
		}
		Curve result = (Curve)start.GetCurve().Clone();
		Curve source = (Curve)start.GetCurve().Clone();
		source.SetSourceCurve(null);
		result.SetSourceCurve(((ICurve)source, false));
		return result;
	}

	/// <summary>
	/// Planarity comes from the curve within the tolerance unless setPlanar supplies it, which then
	/// needs setPlane. Non-planar curves and reverse == false give false. For a Circle or
	/// CompositeCurve, reverse == true gives true; otherwise the plane normal must be parallel to
	/// the tool direction. A Line always gives true, and every other curve type gives false.
	/// </summary>
	internal static bool IsCutByPlane(ICurve curve, Vector3D toolDirection, double tolerance, bool? setPlanar, Plane setPlane, bool? reverse)
	{
		Plane plane = null;
		bool flag;
		if (!setPlanar.HasValue)
		{
			flag = curve.IsPlanar(tolerance, out plane);
		}
		else
		{
			if (setPlane == null)
			{
				throw new EyeshotException(StringTable.GetString(-1373368200));
			}
			flag = setPlanar.Value;
			plane = setPlane;
		}
		if (!flag || reverse == false)
		{
			return false;
		}
		if (curve is Circle circle)
		{
			return reverse.GetValueOrDefault() || Vector3D.AreParallel(circle.Plane.AxisZ, toolDirection, tolerance);
		}
		if (curve is CompositeCurve)
		{
			return reverse.GetValueOrDefault() || Vector3D.AreParallel(plane.AxisZ, toolDirection, tolerance);
		}
		if (curve is Line)
		{
			return true;
		}
		return false;
	}
}
