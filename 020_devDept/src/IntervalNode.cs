/*
 * Binary subdivision of a rectangular UV parameter domain. Each node owns four side segments:
 * corner0 at v.High along U, corner1 at u.High along V, corner2 at v.Low along U and corner3 at
 * u.Low along V. Splitting along an axis splits the two sides crossing it, creates one divider
 * segment shared by both children, and reuses the untouched sides. The collectors walk the tree
 * low child before high to gather leaves, dividers, boundary vertices or sorted break values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;

internal sealed class IntervalNode
{
	public IntervalNode low;
	public IntervalNode high;
	public devDept.Geometry.Interval domainU;
	public devDept.Geometry.Interval domainV;
	public SegmentNode corner0;
	public SegmentNode corner1;
	public SegmentNode corner2;
	public SegmentNode corner3;
	public Axis splitAxis;
	/// <summary>
	/// Nullable flag copied to both children on Split, so new children take their parent's value at
	/// split time.
	/// </summary>
	public bool? IsOuter;
	/// <summary>
	/// Used by Split to build children from existing segment objects, so neighboring cells share
	/// the same divider and side instances.
	/// </summary>
	protected IntervalNode(devDept.Geometry.Interval u, devDept.Geometry.Interval v, SegmentNode c0, SegmentNode c1, SegmentNode c2, SegmentNode c3)
	{
		if (u.IsDecreasing || v.IsDecreasing)
		{
			throw new Exception(StringTable.GetString(-1373582743));
		}
		domainU = u;
		domainV = v;
		corner0 = c0;
		corner1 = c1;
		corner2 = c2;
		corner3 = c3;
	}
	/// <summary>
	/// Builds the four sides so that each reuses corner vertices of sides already built: corner1
	/// ends at corner0's end, corner2 ends at corner1's start, and corner3 runs from corner2's
	/// start to corner0's start, closing the loop.
	/// </summary>
	public IntervalNode(devDept.Geometry.Interval u, devDept.Geometry.Interval v)
	{
		if (u.IsDecreasing || v.IsDecreasing)
		{
			throw new Exception();
		}
		domainU = u;
		domainV = v;
		corner0 = new SegmentNode(u, v.High, Axis.U, null, null);
		corner1 = new SegmentNode(v, u.High, Axis.V, null, corner0.EndVertex);
		corner2 = new SegmentNode(u, v.Low, Axis.U, null, corner1.StartVertex);
		corner3 = new SegmentNode(v, u.Low, Axis.V, corner2.StartVertex, corner0.StartVertex);
	}
	/// <summary>
	/// A node is a leaf until Split assigns both children; only low is tested.
	/// </summary>
	public bool IsLeaf()
	{
		return low == null;
	}
	/// <summary>
	/// The split position is read back from the low child's upper bound on the split axis, so this
	/// needs a non-leaf node.
	/// </summary>
	public double SplitValue()
	{
		if (splitAxis == Axis.U)
		{
			return low.domainU.High;
		}
		return low.domainV.High;
	}
	/// <summary>
	/// The value must lie more than 1e-12 inside the domain on the chosen axis, or
	/// ArgumentException is thrown. Example for Axis.U on u=[0,4] at 1: corner0 and corner2 split
	/// at u=1, and a V-direction divider at u=1 joins their split points. Low gets u=[0,1] with
	/// corner3 and the divider as its sides, and high gets u=[1,4] with the divider and corner1.
	/// </summary>
	public void Split(Axis axis, double value)
	{
		splitAxis = axis;
		if (splitAxis == Axis.U)
		{
			if (Math.Abs(value - domainU.Min) <= 1e-12 || Math.Abs(domainU.Max - value) <= 1e-12)
			{
				throw new ArgumentException(StringTable.GetString(-1373582789));
			}
			corner0.Split(value, out SegmentNode topLow, out SegmentNode topHigh);
			corner2.Split(value, out SegmentNode bottomLow, out SegmentNode bottomHigh);
			SegmentNode divider = new SegmentNode(corner3.Domain, value, Axis.V, bottomLow.EndVertex, topLow.EndVertex);
			low = new IntervalNode(new devDept.Geometry.Interval(domainU.Low, value), domainV, topLow, divider, bottomLow, corner3);
			high = new IntervalNode(new devDept.Geometry.Interval(value, domainU.High), domainV, topHigh, corner1, bottomHigh, divider);
		}
		else
		{
			// For Axis.V the left and right sides split instead; the low child keeps corner2 and
			// uses the divider as its side at v.High, while the high child keeps corner0.
			if (Math.Abs(value - domainV.Min) <= 1e-12 || Math.Abs(domainV.Max - value) <= 1e-12)
			{
				throw new ArgumentException(StringTable.GetString(-1373582789));
			}
			corner3.Split(value, out SegmentNode leftLow, out SegmentNode leftHigh);
			corner1.Split(value, out SegmentNode rightLow, out SegmentNode rightHigh);
			SegmentNode divider = new SegmentNode(corner2.Domain, value, Axis.U, leftLow.EndVertex, rightLow.EndVertex);
			low = new IntervalNode(domainU, new devDept.Geometry.Interval(domainV.Low, value), divider, rightLow, corner2, leftLow);
			high = new IntervalNode(domainU, new devDept.Geometry.Interval(value, domainV.High), corner0, rightHigh, divider, leftHigh);
		}
		low.IsOuter = IsOuter;
		high.IsOuter = IsOuter;
	}
	private void GetLeaves(IntervalNode node, List<IntervalNode> leaves)
	{
		if (node.IsLeaf())
		{
			leaves.Add(node);
			return;
		}
		GetLeaves(node.low, leaves);
		GetLeaves(node.high, leaves);
	}
	/// <summary>
	/// Leaves are returned low child before high; together their domains tile this node's domain.
	/// </summary>
	public IntervalNode[] GetLeaves()
	{
		List<IntervalNode> list = new List<IntervalNode>();
		GetLeaves(this, list);
		return list.ToArray();
	}
	public int CountLeaves()
	{
		if (IsLeaf())
		{
			return 1;
		}
		return low.CountLeaves() + high.CountLeaves();
	}
	/// <summary>
	/// Concatenates the endpoints of the four sides in the order corner0, corner1, corner2,
	/// corner3, passing a different flag pair to GetEndpoints for each side.
	/// </summary>
	public TrimVertex[] GetBoundarySegments()
	{
		List<TrimVertex> list = new List<TrimVertex>();
		list.AddRange(corner0.GetEndpoints(false, false));
		list.AddRange(corner1.GetEndpoints(true, true));
		list.AddRange(corner2.GetEndpoints(true, true));
		list.AddRange(corner3.GetEndpoints(true, false));
		return list.ToArray();
	}
	private static void GetCorners(IntervalNode node, List<SegmentNode> segments)
	{
		if (!node.IsLeaf())
		{
			if (node.splitAxis == Axis.U)
			{
				GetCorners(node.low, segments);
				segments.Add(node.low.corner1);
				GetCorners(node.high, segments);
			}
			else
			{
				GetCorners(node.low, segments);
				segments.Add(node.low.corner0);
				GetCorners(node.high, segments);
			}
		}
	}
	/// <summary>
	/// Returns the sides at u.Low and v.Low, then every divider in low-before-high tree order, then
	/// the sides at u.High and v.High. For a U split the divider is the low child's corner1, and
	/// for a V split it is the low child's corner0.
	/// </summary>
	public SegmentNode[] GetCorners()
	{
		List<SegmentNode> list = new List<SegmentNode>
		{
			corner3,
			corner2
		};
		GetCorners(this, list);
		list.Add(corner1);
		list.Add(corner0);
		return list.ToArray();
	}
	public devDept.Eyeshot.Entities.Line[] GetLines()
	{
		return GetCorners().Select(m => m.ToLine()).ToArray();
	}
	private static void GetSideCorners(IntervalNode node, List<SegmentNode> segments)
	{
		if (!node.IsLeaf())
		{
			if (node.splitAxis == Axis.U)
			{
				GetSideCorners(node.low, segments);
				segments.AddRange(node.low.corner1.GetLeaves());
				GetSideCorners(node.high, segments);
			}
			else
			{
				GetSideCorners(node.low, segments);
				segments.AddRange(node.low.corner0.GetLeaves());
				GetSideCorners(node.high, segments);
			}
		}
	}
	/// <summary>
	/// Like GetCorners, but expands every side and divider into its leaf pieces, since later splits
	/// may have subdivided them.
	/// </summary>
	public SegmentNode[] GetSideCorners()
	{
		List<SegmentNode> list = new List<SegmentNode>();
		list.AddRange(corner3.GetLeaves());
		list.AddRange(corner2.GetLeaves());
		GetSideCorners(this, list);
		list.AddRange(corner1.GetLeaves());
		list.AddRange(corner0.GetLeaves());
		return list.ToArray();
	}
	private static void GetBoundary(IntervalNode node, List<TrimVertex> vertices)
	{
		if (node.IsLeaf())
		{
			return;
		}
		// Each split contributes its divider's endpoints minus the last one, in pre-order, so a
		// parent's divider comes before those of its children.
		TrimVertex[] array = (node.splitAxis == Axis.V ? node.low.corner0.GetEndpoints(true, false) : node.low.corner1.GetEndpoints(true, false));
		vertices.AddRange(array.Take(array.Length - 1));
		GetBoundary(node.low, vertices);
		GetBoundary(node.high, vertices);
	}
	public TrimVertex[] GetBoundary()
	{
		List<TrimVertex> list = new List<TrimVertex>();
		list.AddRange(corner0.GetEndpoints(false, false));
		list.AddRange(corner1.GetEndpoints(true, true));
		list.AddRange(corner2.GetEndpoints(true, true));
		list.AddRange(corner3.GetEndpoints(true, false));
		// The outer loop's final entry is dropped here, as the last entry of each divider list is
		// below.
		list.RemoveAt(list.Count - 1);
		GetBoundary(this, list);
		return list.ToArray();
	}
	/// <summary>
	/// Keeps values sorted. BinarySearch gives the insertion point as ~result, and a value is
	/// inserted only when neither neighbor lies within tolerance; exact matches are skipped.
	/// Example: from [0], a split at 2 gives [0,2], and a later split at 2+1e-13 lands next to 2
	/// and is dropped.
	/// </summary>
	private static void GetBreakValues(IntervalNode node, Axis axis, List<double> values, double tolerance)
	{
		if (node.IsLeaf())
		{
			return;
		}
		if (node.splitAxis == axis)
		{
			double value = node.SplitValue();
			int num = values.BinarySearch(value);
			if (num < 0)
			{
				num = ~num;
				if ((num < 1 || !(Math.Abs(values[num - 1] - value) < tolerance)) && (num >= values.Count || !(Math.Abs(values[num] - value) < tolerance)))
				{
					values.Insert(num, value);
				}
			}
		}
		GetBreakValues(node.low, axis, values, tolerance);
		GetBreakValues(node.high, axis, values, tolerance);
	}
	/// <summary>
	/// Returns the axis Low, then the distinct split values on that axis in ascending order, then
	/// High; High is appended without a tolerance check.
	/// </summary>
	public double[] GetBreakValues(Axis axis)
	{
		devDept.Geometry.Interval interval = ((axis != Axis.U) ? domainV : domainU);
		List<double> list = new List<double> { interval.Low };
		GetBreakValues(this, axis, list, 1e-12);
		list.Add(interval.High);
		return list.ToArray();
	}
}
