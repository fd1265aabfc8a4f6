/*
 * Models a 2D contour as an ordered list of bulge vertices plus a closed flag, and derives length,
 * signed area, winding number, bounds, a spatial index, a linearized copy, a simplified copy and a
 * reversal from it. Every per-segment task shares one walk: a ForEachSegment overload visits
 * consecutive vertex pairs, adding the closing pair when the contour is closed, and hands each
 * pair to a static callback that accumulates into a ref value, a bounds box or a target contour.
 * Callbacks branch on the start vertex's segment kind into line, arc and freeform-curve cases.
 * FileHeader2 reads a version-dependent header from a BitReader, Extent holds a fixed box, and
 * UnimplementedRecord adds nothing to its base.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

internal sealed class Contour3 : ICloneable
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool _closed;
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private Contour3 _parent;
	/// <summary>
	/// Each vertex's bulge, curve and start/end data describe the segment leaving it toward the
	/// next vertex; on a closed contour the last vertex owns the segment back to vertex 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private List<BulgeVertex> _vertices = new List<BulgeVertex>();

	public Contour3()
	{
		SetClosed(false);
		_vertices = new List<BulgeVertex>();
	}

	/// <summary>
	/// Only the parent reference is set; the closed flag stays false and the vertex list comes from
	/// the field initializer.
	/// </summary>
	public Contour3(Contour3 parent)
	{
		_parent = parent;
	}

	/// <summary>
	/// Stores the given list itself rather than a copy, so later edits to that list by the caller
	/// change this contour.
	/// </summary>
	public Contour3(bool closed, List<BulgeVertex> vertices)
	{
		SetClosed(closed);
		_vertices = vertices;
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public BulgeVertex this[int index]
	{
		get { return _vertices[index]; }
		set { _vertices[index] = value; }
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public BulgeVertex this[uint index]
	{
		get { return _vertices[(int)index]; }
		set { _vertices[(int)index] = value; }
	}

	public bool IsClosed()
	{
		return _closed;
	}

	public void SetClosed(bool closed)
	{
		_closed = closed;
	}

	/// <summary>
	/// Area, winding and index code all use IsLoop, which mirrors the closed flag.
	/// </summary>
	public bool IsLoop()
	{
		return IsClosed();
	}

	public void AddVertex(double x, double y, double bulge, Curve curve, bool linked, object startData, object endData)
	{
		List<BulgeVertex> vertices = _vertices;
		BulgeVertex vertex = new BulgeVertex(x, y, bulge);
		vertex.SetCurve(curve);
		vertex.SetLinked(linked);
		vertex.SetStartData(startData);
		vertex.SetEndData(endData);
		vertices.Add(vertex);
	}

	public void AddVertex(BulgeVertex vertex)
	{
		AddVertex(vertex.GetX(), vertex.GetY(), vertex.GetBulge(), vertex.GetCurve(), vertex.IsLinked(), vertex.GetStartData(), vertex.GetEndData());
	}

	public uint VertexCount()
	{
		return (uint)_vertices.Count;
	}

	public BulgeVertex GetLastVertex()
	{
		return _vertices[_vertices.Count - 1];
	}

	public BulgeVertex PeekLastVertex()
	{
		return _vertices[_vertices.Count - 1];
	}

	public void SetLastVertex(BulgeVertex vertex)
	{
		_vertices[_vertices.Count - 1] = vertex;
	}

	public void ReplaceLastVertex(BulgeVertex vertex)
	{
		_vertices[_vertices.Count - 1] = vertex;
	}

	/// <summary>
	/// Returns the live list; Reverse2 reverses the contour's order in place through it.
	/// </summary>
	public List<BulgeVertex> GetVertices()
	{
		return _vertices;
	}

	/// <summary>
	/// A new list with the same entries, so inserting or removing items in it leaves the contour's
	/// list untouched.
	/// </summary>
	public List<BulgeVertex> CopyVertices()
	{
		return new List<BulgeVertex>(_vertices);
	}

	public void SetVertices(List<BulgeVertex> vertices)
	{
		_vertices = vertices;
	}

	/// <summary>
	/// Visits each segment as a (previous, current) index pair. A closed contour starts with the
	/// closing pair (last, 0), an open one at (0, 1); e.g. three closed vertices give (2,0), (0,1),
	/// (1,2). The walk stops when the callback returns false, which AddSegmentLength never does.
	/// The overloads below repeat this walk with other callbacks.
	/// </summary>
	public void ForEachSegment(ref double length, Contour3 contour)
	{
		if (_vertices.Count < 2)
			return;

		uint current, previous;
		if (IsClosed())
		{
			current = 0u;
			previous = (uint)(_vertices.Count - 1);
		}
		else
		{
			current = 1u;
			previous = 0u;
		}

		while (current < _vertices.Count && AddSegmentLength(previous, current, ref length, contour))
		{
			previous = current;
			current++;
		}
	}

	/// <summary>
	/// Same walk feeding CountCrossings; ComputeWindingNumber performs the vertex-count checks
	/// before calling it.
	/// </summary>
	public void ForEachSegment(Contour3 contour, Vector2 point, ref int winding)
	{
		uint current, previous;
		if (IsClosed())
		{
			current = 0u;
			previous = (uint)(_vertices.Count - 1);
		}
		else
		{
			current = 1u;
			previous = 0u;
		}

		while (current < _vertices.Count && CountCrossings(contour, previous, current, point, ref winding))
		{
			previous = current;
			current++;
		}
	}

	/// <summary>
	/// The guard tests the contour argument: open contours, empty ones and a single vertex whose
	/// segment is not freeform add no area. A single closed vertex yields only the pair (0, 0),
	/// which only a freeform segment on that vertex can give meaning.
	/// </summary>
	public void ForEachSegment(Contour3 contour, ref double area)
	{
		if (!contour.IsLoop() || contour.VertexCount() == 0u || contour.VertexCount() == 1u && contour[0].GetSegmentKind() != 2)
			return;

		uint current, previous;
		if (IsClosed())
		{
			current = 0u;
			previous = (uint)(_vertices.Count - 1);
		}
		else
		{
			current = 1u;
			previous = 0u;
		}

		while (current < _vertices.Count && AddSegmentArea(previous, current, contour, ref area))
		{
			previous = current;
			current++;
		}
	}

	/// <summary>
	/// Grows bounds in place; the box must already contain vertex 0, as GetBounds arranges.
	/// </summary>
	internal void ForEachSegment(Contour3 contour, Bounds4 bounds)
	{
		if (_vertices.Count < 2)
			return;

		uint current, previous;
		if (IsClosed())
		{
			current = 0u;
			previous = (uint)(_vertices.Count - 1);
		}
		else
		{
			current = 1u;
			previous = 0u;
		}

		while (current < _vertices.Count && ExpandBounds(previous, current, contour, bounds))
		{
			previous = current;
			current++;
		}
	}

	public void ForEachSegment(Contour3 contour, Vector2 point)
	{
		if (_vertices.Count < 2)
			return;

		uint current, previous;
		if (IsClosed())
		{
			current = 0u;
			previous = (uint)(_vertices.Count - 1);
		}
		else
		{
			current = 1u;
			previous = 0u;
		}

		while (current < _vertices.Count && NearestPointFinder.TestSegment(previous, current, contour, point))
		{
			previous = current;
			current++;
		}
	}

	/// <summary>
	/// Passes both contours, the graph, index lists, testers, records and visited sets unchanged to
	/// IntersectionTester.VisitSegment for each segment; a false return ends the walk.
	/// </summary>
	internal void ForEachSegment(Contour3 first, Contour3 second, Graph graph, List<uint> firstIndices, List<uint> secondIndices, List<IntersectionTester> testers, List<BlockRecord> records, HashSet<uint> firstVisited, HashSet<uint> secondVisited)
	{
		uint current, previous;
		if (IsClosed())
		{
			current = 0u;
			previous = (uint)(_vertices.Count - 1);
		}
		else
		{
			current = 1u;
			previous = 0u;
		}

		while (current < _vertices.Count && IntersectionTester.VisitSegment(first, second, graph, firstIndices, secondIndices, testers, records, previous, current, firstVisited, secondVisited))
		{
			previous = current;
			current++;
		}
	}

	/// <summary>
	/// OffsetSegment appends to target the start of each segment, or a run of points for arcs.
	/// </summary>
	public void ForEachSegment(Contour3 source, Contour3 target, double tolerance)
	{
		if (_vertices.Count < 2)
			return;

		uint current, previous;
		if (IsClosed())
		{
			current = 0u;
			previous = (uint)(_vertices.Count - 1);
		}
		else
		{
			current = 1u;
			previous = 0u;
		}

		while (current < _vertices.Count && OffsetSegment(source, target, tolerance, previous, current))
		{
			previous = current;
			current++;
		}
	}

	/// <summary>
	/// An empty contour gets an inverted box (min +∞, max −∞), so Math.Min/Math.Max merges with it
	/// yield the other box unchanged. Otherwise the box starts as the single point at vertex 0.
	/// </summary>
	internal static Bounds4 GetBounds(Contour3 contour)
	{
		if (contour.VertexCount() == 0u)
			return new Bounds4(double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity);

		Bounds4 bounds = new Bounds4(contour._vertices[0].GetX(), contour._vertices[0].GetY(), contour._vertices[0].GetX(), contour._vertices[0].GetY());
		contour.ForEachSegment(contour, bounds);
		return bounds;
	}

	/// <summary>
	/// For kind 0 only the end is added, since the start is vertex 0 or an earlier segment's end
	/// and already inside the box. Kind 1 is treated as an arc: the box of both ends, pushed out to
	/// the circle's extreme points the arc passes. Any other kind uses the freeform curve's tight
	/// box. Always returns true, so every segment is visited.
	/// </summary>
	internal static bool ExpandBounds(uint startIndex, uint endIndex, Contour3 contour, Bounds4 bounds)
	{
		BulgeVertex start = contour._vertices[(int)startIndex];
		BulgeVertex end = contour._vertices[(int)endIndex];

		if (start.GetSegmentKind() == 0)
		{
			if (end.GetX() < bounds.MinX)
				bounds.MinX = end.GetX();
			else if (end.GetX() > bounds.MaxX)
				bounds.MaxX = end.GetX();

			if (end.GetY() < bounds.MinY)
				bounds.MinY = end.GetY();
			else if (end.GetY() > bounds.MaxY)
				bounds.MaxY = end.GetY();
		}
		else if (start.GetSegmentKind() == 1)
		{
			// Starts as the box of the two endpoints; the branches below move one or two sides out
			// to center ± radius.
			Bounds4 arcBounds = new Bounds4();
			if (start.GetX() < end.GetX())
			{
				arcBounds.MinX = start.GetX();
				arcBounds.MaxX = end.GetX();
			}
			else
			{
				arcBounds.MinX = end.GetX();
				arcBounds.MaxX = start.GetX();
			}
			if (start.GetY() < end.GetY())
			{
				arcBounds.MinY = start.GetY();
				arcBounds.MaxY = end.GetY();
			}
			else
			{
				arcBounds.MinY = end.GetY();
				arcBounds.MaxY = start.GetY();
			}

			ArcCircle arc = ArcBuilder.GetArcCircle(start, end);
			Vector2 right = new Vector2(arc.Center.X() + arc.Radius, arc.Center.Y());
			Vector2 top = new Vector2(arc.Center.X(), arc.Center.Y() + arc.Radius);

			// A start on the vertical or horizontal line through the center sits on a quadrant
			// border, so the turning direction and which way the other coordinate moves choose the
			// single extreme to add.
			if (GeometryMath2.AreClose(start.GetX(), arc.Center.X()))
			{
				if (start.GetY() > end.GetY() ^ start.IsClockwise())
					arcBounds.MinX = arc.Center.X() - arc.Radius;
				else
					arcBounds.MaxX = right.X();
			}
			else if (GeometryMath2.AreClose(start.GetY(), arc.Center.Y()))
			{
				if (start.GetX() > end.GetX() ^ start.IsCounterClockwise())
					arcBounds.MinY = arc.Center.Y() - arc.Radius;
				else
					arcBounds.MaxY = top.Y();
			}
			else
			{
				// The transitions show the codes run counterclockwise: 1↔2 passes the top, 2↔3 the
				// left, 3↔4 the bottom and 4↔1 the right, whichever way the arc turns. Opposite
				// codes such as 1→3 pass two extremes, and IsClockwise picks which pair. Equal
				// codes add nothing here.
				int startQuadrant = ClassifyEndpoint(start.GetPosition(), arc, right, top);
				int endQuadrant = ClassifyEndpoint(end.GetPosition(), arc, right, top);

				if (startQuadrant == 1)
				{
					if (endQuadrant == 2)
					{
						arcBounds.MaxY = top.Y();
					}
					else if (endQuadrant == 3)
					{
						if (start.IsClockwise())
						{
							arcBounds.MaxX = right.X();
							arcBounds.MinY = arc.Center.Y() - arc.Radius;
						}
						else
						{
							arcBounds.MaxY = top.Y();
							arcBounds.MinX = arc.Center.X() - arc.Radius;
						}
					}
					else if (endQuadrant == 4)
					{
						arcBounds.MaxX = right.X();
					}
				}
				else if (startQuadrant == 2)
				{
					if (endQuadrant == 1)
					{
						arcBounds.MaxY = top.Y();
					}
					else if (endQuadrant == 3)
					{
						arcBounds.MinX = arc.Center.X() - arc.Radius;
					}
					else if (endQuadrant == 4)
					{
						if (start.IsClockwise())
						{
							arcBounds.MaxY = top.Y();
							arcBounds.MaxX = right.X();
						}
						else
						{
							arcBounds.MinX = arc.Center.X() - arc.Radius;
							arcBounds.MinY = arc.Center.Y() - arc.Radius;
						}
					}
				}
				else if (startQuadrant == 3)
				{
					if (endQuadrant == 1)
					{
						if (start.IsClockwise())
						{
							arcBounds.MinX = arc.Center.X() - arc.Radius;
							arcBounds.MaxY = top.Y();
						}
						else
						{
							arcBounds.MinY = arc.Center.Y() - arc.Radius;
							arcBounds.MaxX = right.X();
						}
					}
					else if (endQuadrant == 2)
					{
						arcBounds.MinX = arc.Center.X() - arc.Radius;
					}
					else if (endQuadrant == 4)
					{
						arcBounds.MinY = arc.Center.Y() - arc.Radius;
					}
				}
				else if (endQuadrant == 1)
				{
					arcBounds.MaxX = right.X();
				}
				else if (endQuadrant == 2)
				{
					if (start.IsClockwise())
					{
						arcBounds.MinY = arc.Center.Y() - arc.Radius;
						arcBounds.MinX = arc.Center.X() - arc.Radius;
					}
					else
					{
						arcBounds.MaxX = right.X();
						arcBounds.MaxY = top.Y();
					}
				}
				else if (endQuadrant == 3)
				{
					arcBounds.MinY = arc.Center.Y() - arc.Radius;
				}
			}

			bounds.MinX = Math.Min(bounds.MinX, arcBounds.MinX);
			bounds.MinY = Math.Min(bounds.MinY, arcBounds.MinY);
			bounds.MaxX = Math.Max(bounds.MaxX, arcBounds.MaxX);
			bounds.MaxY = Math.Max(bounds.MaxY, arcBounds.MaxY);
		}
		else
		{
			Point3D min, max;
			start.GetFreeformCurve().GetTightBBox(out min, out max);
			bounds.MinX = Math.Min(bounds.MinX, min.X);
			bounds.MinY = Math.Min(bounds.MinY, min.Y);
			bounds.MaxX = Math.Max(bounds.MaxX, max.X);
			bounds.MaxY = Math.Max(bounds.MaxY, max.Y);
		}
		return true;
	}

	/// <summary>
	/// Assigns one of four codes from two side tests against the rays from the center toward its
	/// rightmost and topmost circle points.
	/// </summary>
	internal static int ClassifyEndpoint(Vector2 point, ArcCircle arc, Vector2 right, Vector2 top)
	{
		if (PointSide.IsLeft(arc.Center, right, point))
		{
			if (PointSide.IsLeft(arc.Center, top, point))
				return 2;
			return 1;
		}
		if (PointSide.IsLeft(arc.Center, top, point))
			return 3;
		return 4;
	}

	/// <summary>
	/// Returns 0 for open contours, empty ones and a single vertex without a freeform segment.
	/// Otherwise it sums signed crossings of the rightward ray from the point over all segments, so
	/// a nonzero result marks the point as enclosed, with the sign following orientation.
	/// </summary>
	public static int ComputeWindingNumber(Contour3 contour, Vector2 point)
	{
		if (!contour.IsLoop() || contour.VertexCount() == 0u || contour.VertexCount() == 1u && contour[0].GetSegmentKind() != 2)
			return 0;

		int winding = 0;
		contour.ForEachSegment(contour, point, ref winding);
		return winding;
	}

	/// <summary>
	/// Kind 0 goes to the line test, kind 1 to the arc test, and any other kind to the curve test;
	/// always returns true.
	/// </summary>
	public static bool CountCrossings(Contour3 contour, uint startIndex, uint endIndex, Vector2 point, ref int winding)
	{
		BulgeVertex start = contour._vertices[(int)startIndex];
		BulgeVertex end = contour._vertices[(int)endIndex];

		if (start.GetSegmentKind() == 0)
			CountLineCrossings(point, start, end, ref winding);
		else if (start.GetSegmentKind() == 1)
			CountArcCrossings(start, end, point, ref winding);
		else
			CountCurveCrossings(start, end, point, ref winding);

		return true;
	}

	/// <summary>
	/// Intersects a freeform segment with the horizontal ray running right from the point; each
	/// counted hit adds +1 where the curve moves upward and −1 otherwise.
	/// </summary>
	private static void CountCurveCrossings(BulgeVertex start, BulgeVertex end, Vector2 point, ref int winding)
	{
		double maxX = double.MinValue;
		foreach (Point4D controlPoint in start.GetFreeformCurve().ControlPoints2)
		{
			Point3D euclid = controlPoint.Euclid;
			if (euclid.X > maxX)
				maxX = euclid.X;
		}

		// Every control point lies left of the point, so by the convex-hull property of NURBS the
		// curve cannot reach the rightward ray.
		if (point.X() > maxX)
			return;

		// The ray ends 10% of |maxX| past the rightmost control point; e.g. maxX 50 gives an end
		// at 55. A ray shorter than 1e-12 counts no crossing.
		double rayEnd = maxX + 0.1 * Math.Abs(maxX);
		if (rayEnd - point.X() < 1e-12)
			return;

		Line ray = new Line(point.X(), point.Y(), rayEnd, point.Y());
		Curve curve = start.GetFreeformCurve();

		Circle arc;
		// An exact circular arc is turned into bulge form, bulge = tan(sweep/4) with a negative
		// sweep for clockwise arcs. A sweep above π is split at the parametric middle into two
		// halves of bulge tan(sweep/8), so each piece sweeps at most π; e.g. a 3π/2 arc becomes
		// two 3π/4 arcs.
		if (curve.TryGetArc(out arc))
		{
			bool clockwise = Utility.IsClockwise((ICurve)arc, Plane.XY);
			double sweep = arc.Domain.Length;
			if (clockwise)
				sweep = -sweep;

			BulgeVertex last = new BulgeVertex(end.GetPosition(), 0d);

			if (Math.Abs(sweep) > Math.PI)
			{
				double halfBulge = Math.Tan(sweep / 8d);
				Point2D mid = arc.PointAt(arc.Domain.Mid);
				BulgeVertex first = new BulgeVertex(start.GetPosition(), halfBulge);
				BulgeVertex middle = new BulgeVertex(mid.X, mid.Y, halfBulge);
				CountArcCrossings(first, middle, point, ref winding);
				CountArcCrossings(middle, last, point, ref winding);
				return;
			}

			double bulge = Math.Tan(sweep / 4d);
			CountArcCrossings(new BulgeVertex(start.GetPosition(), bulge), last, point, ref winding);
			return;
		}

		Point3D curveMin, curveMax;
		curve.ControlBoundingBox(out curveMin, out curveMax);
		Point3D rayMin, rayMax;
		ray.GetNurbsForm().ControlBoundingBox(out rayMin, out rayMax);

		double curveDiagonal = new Size3D(curveMin, curveMax).Diagonal;
		double rayDiagonal = new Size3D(rayMin, rayMax).Diagonal;
		double minDiagonal = Math.Min(curveDiagonal, rayDiagonal);

		Point3D[] hits = Utility.IntersectionPoints(curve, ray.GetNurbsForm(), 1e-08, minDiagonal, true, 0d, null);
		double tolerance = 1e-06;
		Vector3D[] tangents = new Vector3D[hits.Length];
		bool[] skipped = new bool[hits.Length];
		Point4D[] controlPoints = curve.ControlPoints;
		int lastIndex = controlPoints.Length - 1;
		bool boxPending = true;
		Point3D boxMin = null;
		Point3D boxMax = null;
		double parameterTolerance = curve.Domain.Length * 0.0001;

		for (int i = 0; i < hits.Length; i++)
		{
			double t;
			curve.Project(hits[i], out t);
			// The check is on squared distance, so the 1e-6 tolerance drops hits more than 1e-3
			// away from their projection onto the curve.
			if (Point3D.DistanceSquared(hits[i], curve.PointAt(t)) > tolerance)
			{
				skipped[i] = true;
			}
			else
			{
				InterPoint hit = (InterPoint)hits[i];
				tangents[i] = curve.TangentAt(hit.u);

				// A hit on the first control point's row at the start of an open curve is not
				// counted directly. Instead, a short line from the start vertex to a point 0.1% of
				// the domain into the curve goes through CountLineCrossings, so the endpoint
				// follows the same half-open rule as straight edges.
				if (Math.Abs(hit.Y - controlPoints[0].Euclid.Y) < tolerance)
				{
					if (Math.Abs(hit.u - curve.Domain.Low) < parameterTolerance && !curve.IsClosed)
					{
						skipped[i] = true;
						Point3D near = curve.PointAt(curve.Domain.Low + curve.Domain.Length * 0.001);
						BulgeVertex from = new BulgeVertex(start);
						BulgeVertex to = new BulgeVertex(near.X, near.Y, 0d);
						CountLineCrossings(point, from, to, ref winding);
					}
				}

				// Same treatment at the last parameter, with the short line running from near the
				// end to the end vertex.
				if (Math.Abs(hit.Y - controlPoints[lastIndex].Euclid.Y) < tolerance)
				{
					if (Math.Abs(hit.u - curve.Domain.High) < parameterTolerance && !curve.IsClosed)
					{
						skipped[i] = true;
						Point3D near = curve.PointAt(curve.Domain.High - curve.Domain.Length * 0.001);
						BulgeVertex from = new BulgeVertex(near.X, near.Y, 0d);
						BulgeVertex to = new BulgeVertex(end);
						CountLineCrossings(point, from, to, ref winding);
					}
				}

				// A tangent hit at the curve's lowest or highest Y only touches the row. Such a
				// hit is skipped on an open curve. On a closed curve the method returns before the
				// counting loop, so none of this curve's hits count. The tight box is computed
				// once, on the first tangent hit.
				if (hit.IsTangent)
				{
					if (boxPending)
					{
						boxPending = false;
						curve.GetTightBBox(out boxMin, out boxMax);
					}

					bool atBottom = boxMin.Y - hit.Y >= -1e-08;
					bool atTop = hit.Y - boxMax.Y >= -1e-08;
					if (atBottom | atTop)
					{
						if (curve.IsClosed)
							return;
						skipped[i] = true;
					}
				}
			}
		}

		// A tangent whose Y is exactly 0 falls to the −1 branch.
		for (int i = 0; i < hits.Length; i++)
		{
			if (skipped[i])
				continue;

			if (tangents[i].Y > 0d)
				winding = winding + 1;
			else
				winding = winding - 1;
		}
	}

	/// <summary>
	/// Half-open winding rule: an edge counts only if start.Y ≤ y &lt; end.Y (upward, +1 when the
	/// point is left of it) or end.Y ≤ y &lt; start.Y (downward, −1 when the point is not left of
	/// it). Each vertex's Y therefore belongs to just one of its two edges. E.g. the point (0,0)
	/// and the edge (1,−1)→(1,1) give an upward edge with the point on its left, so +1.
	/// </summary>
	public static void CountLineCrossings(Vector2 point, BulgeVertex start, BulgeVertex end, ref int winding)
	{
		if (start.GetY() <= point.Y())
		{
			if (end.GetY() > point.Y() && PointSide.IsLeft(start.GetPosition(), end.GetPosition(), point))
			{
				winding = winding + 1;
				return;
			}
		}
		else if (end.GetY() <= point.Y() && !PointSide.IsLeft(start.GetPosition(), end.GetPosition(), point))
		{
			winding = winding - 1;
		}
	}

	/// <summary>
	/// Strict comparison: a point exactly on the arc's circle counts as outside.
	/// </summary>
	public static bool IsWithinArcRadius(BulgeVertex start, BulgeVertex end, Vector2 point)
	{
		ArcCircle arc = ArcBuilder.GetArcCircle(start, end);
		return PointSide.DistanceSquared(arc.Center, point) < arc.Radius * arc.Radius;
	}

	/// <summary>
	/// Starts from the chord's crossing test and corrects it with IsWithinArcRadius. side uses the
	/// strict left test for counterclockwise arcs and left-or-on for clockwise ones. When both ends
	/// are on the same side of the point's row, the chord crosses nothing, so one crossing is
	/// counted only if the point is inside the circle with X strictly between the two end X values.
	/// </summary>
	public static void CountArcCrossings(BulgeVertex start, BulgeVertex end, Vector2 point, ref int winding)
	{
		bool counterClockwise = start.IsCounterClockwise();
		bool side = counterClockwise ? PointSide.IsLeft(start.GetPosition(), end.GetPosition(), point) : PointSide.IsLeftOrOn(start.GetPosition(), end.GetPosition(), point);

		if (start.GetY() <= point.Y())
		{
			if (end.GetY() > point.Y())
			{
				if (counterClockwise)
				{
					if (side)
					{
						winding = winding + 1;
						return;
					}
					if (IsWithinArcRadius(start, end, point))
					{
						winding = winding + 1;
						return;
					}
				}
				else if (side && !IsWithinArcRadius(start, end, point))
				{
					winding = winding + 1;
					return;
				}
			}
			else if (counterClockwise && !side)
			{
				if (end.GetX() < point.X() && point.X() < start.GetX() && IsWithinArcRadius(start, end, point))
				{
					winding = winding + 1;
					return;
				}
			}
			else if (!counterClockwise && side && start.GetX() < point.X() && point.X() < end.GetX() && IsWithinArcRadius(start, end, point))
			{
				winding = winding - 1;
				return;
			}
		}
		else if (end.GetY() <= point.Y())
		{
			if (counterClockwise)
			{
				if (!side && !IsWithinArcRadius(start, end, point))
				{
					winding = winding - 1;
					return;
				}
			}
			else if (side)
			{
				if (IsWithinArcRadius(start, end, point))
				{
					winding = winding - 1;
					return;
				}
			}
			else
			{
				winding = winding - 1;
				return;
			}
		}
		else if (counterClockwise && !side)
		{
			if (start.GetX() < point.X() && point.X() < end.GetX() && IsWithinArcRadius(start, end, point))
			{
				winding = winding + 1;
				return;
			}
		}
		else if (!counterClockwise && side && end.GetX() < point.X() && point.X() < start.GetX() && IsWithinArcRadius(start, end, point))
		{
			winding = winding - 1;
		}
	}

	/// <summary>
	/// Single-contour form; passes close = false, so the contour's closed flag is left as it is.
	/// </summary>
	internal static Graph BuildIndex(Contour3 contour)
	{
		return BuildIndex(new Contour3[] { contour }, false)[0];
	}

	/// <summary>
	/// Builds one index per contour from quick segment boxes. Boxes are added in segment order,
	/// segment i running from vertex i to i+1 and the closing segment last, and each index is sized
	/// by segment count: n for a loop, n − 1 otherwise. With close true, every contour passed in is
	/// marked closed first. Build runs only after all boxes are added.
	/// </summary>
	internal static Graph[] BuildIndex(IList<Contour3> contours, bool close)
	{
		Graph[] graphs = new Graph[contours.Count];
		for (int index = 0; index < contours.Count; index++)
		{
			Contour3 contour = contours[index];
			if (close)
				contour.SetClosed(true);

			uint segmentCount = contour.IsLoop() ? contour.VertexCount() : contour.VertexCount() - 1u;
			graphs[index] = new Graph(segmentCount);

			for (uint i = 0u; i < contour.VertexCount() - 1u; i++)
			{
				Bounds4 segmentBounds = ArcBuilder.GetQuickBounds(contour._vertices[(int)i], contour._vertices[(int)i + 1]);
				graphs[index].Add(segmentBounds.MinX, segmentBounds.MinY, segmentBounds.MaxX, segmentBounds.MaxY);
			}

			if (contour.IsLoop())
			{
				Bounds4 closingBounds = ArcBuilder.GetQuickBounds(contour.GetLastVertex(), contour._vertices[0]);
				graphs[index].Add(closingBounds.MinX, closingBounds.MinY, closingBounds.MaxX, closingBounds.MaxY);
			}

			graphs[index].Build();
		}
		return graphs;
	}

	/// <summary>
	/// AddSegmentArea accumulates twice the signed area, which is halved here; the guards match
	/// ComputeWindingNumber.
	/// </summary>
	public static double ComputeArea(Contour3 contour)
	{
		if (!contour.IsLoop() || contour.VertexCount() == 0u || contour.VertexCount() == 1u && contour[0].GetSegmentKind() != 2)
			return 0d;

		double area = 0d;
		contour.ForEachSegment(contour, ref area);
		return area / 2d;
	}

	/// <summary>
	/// Adds the shoelace term start × end for the chord, plus twice the area between chord and arc
	/// for bulged segments, negated when clockwise. A freeform segment is regenerated at
	/// Utility.ParallelTolerance and its tessellation points are summed pairwise in the same way.
	/// </summary>
	public static bool AddSegmentArea(uint startIndex, uint endIndex, Contour3 contour, ref double area)
	{
		BulgeVertex start = contour._vertices[(int)startIndex];
		BulgeVertex end = contour._vertices[(int)endIndex];

		if (start.GetSegmentKind() == 2)
		{
			start.GetFreeformCurve().Regen(Utility.ParallelTolerance);
			Vector2[] points = start.GetFreeformCurve().Vertices.Select(p => new Vector2(p.X, p.Y)).ToArray();
			for (int i = 1; i < points.Length; i++)
			{
				area = area + Cross(points[i - 1].X(), points[i - 1].Y(), points[i].X(), points[i].Y());
			}
			return true;
		}

		double segmentArea = start.GetX() * end.GetY() - start.GetY() * end.GetX();

		if (!start.IsLine())
		{
			// From bulge b = tan(θ/4): θ = 4·atan b, radius = c(b²+1)/(4b) and sagitta = b·c/2.
			// sector (θr²) and triangle (c·apothem) are both doubled areas, matching the doubled
			// shoelace terms. E.g. a half circle on chord 2 has b 1, θ π, radius 1 and apothem 0,
			// so segment is π, and halving gives π/2.
			double bulge = Math.Abs(start.GetBulge());
			double angle = 4d * Math.Atan(bulge);
			double chord = Vector2.Length(Vector2.Subtract(end.GetPosition(), start.GetPosition()));
			double radius = chord * (bulge * bulge + 1d) / (4d * bulge);
			double sagitta = bulge * chord / 2d;
			double apothem = radius - sagitta;
			double sector = angle * radius * radius;
			double triangle = chord * apothem;
			double segment = sector - triangle;
			if (start.IsClockwise())
				segment = -segment;
			segmentArea += segment;
		}

		area = area + segmentArea;
		return true;
	}

	private static double Cross(double x1, double y1, double x2, double y2)
	{
		return x1 * y2 - x2 * y1;
	}

	/// <summary>
	/// A vertex that coincides with the last one, within GeometryMath2.Epsilon, replaces the outgoing
	/// edge data instead of adding a zero-length edge.
	/// </summary>
	public static void AddOrMerge(Contour3 contour, BulgeVertex vertex)
	{
		double tolerance = GeometryMath2.Epsilon;

		if (contour.VertexCount() == 0u)
		{
			contour.AddVertex(vertex);
			return;
		}

		// Only bulge, linked flag and the two data values are replaced; the last vertex keeps its
		// own position and curve.
		if (Vector2.AreClose(contour.GetLastVertex().GetPosition(), vertex.GetPosition(), tolerance))
		{
			contour.GetLastVertex().SetBulge(vertex.GetBulge());
			contour.GetLastVertex().SetLinked(vertex.IsLinked());
			contour.GetLastVertex().SetStartData(vertex.GetStartData());
			contour.GetLastVertex().SetEndData(vertex.GetEndData());
			return;
		}

		contour.AddVertex(vertex);
	}

	/// <summary>
	/// Reverses direction in place; a single vertex returns early unless it carries a freeform
	/// curve.
	/// </summary>
	public static void Reverse2(Contour3 contour)
	{
		if (contour.VertexCount() == 0u || contour.VertexCount() == 1u && contour[0].GetSegmentKind() != 2)
			return;

		List<BulgeVertex> copy = contour.CopyVertices();
		// Each run of linked vertices is rewritten. The run's first vertex is unlinked and takes
		// its end data from the previous vertex's start data, the scan jumps past the run, and the
		// vertex after it is linked. Wrapping to index 0 ends the pass, and vertex 0 is linked
		// there only on a closed contour.
		for (int index = 0; index < copy.Count; index++)
		{
			if (!copy[index].IsLinked())
				continue;

			int previous = (index + copy.Count - 1) % copy.Count;
			copy[index].SetLinked(false);
			copy[index].SetEndData(copy[previous].GetStartData());

			do
			{
				index = (index + 1) % copy.Count;
			}
			while (copy[index].IsLinked() && index != 0);

			if (index == 0)
			{
				if (contour.IsClosed())
					copy[index].SetLinked(true);
				break;
			}

			copy[index].SetLinked(true);
		}

		List<BulgeVertex> vertices = contour.GetVertices();
		// The order is reversed over the whole list, but bulges and curves still describe the old
		// outgoing segments until the shift below.
		ArrayHelper.ReverseRange(0, contour.CopyVertices().Count, vertices);
		contour.SetVertices(vertices);

		// After reversal, the segment leaving vertex i is the old segment leaving vertex i+1,
		// traversed backward. Each vertex therefore takes its successor's negated bulge and
		// reversed curve, and the last vertex takes the saved values of the first. E.g. bulges
		// [a,b,c] become [c,b,a] and then [−b,−a,−c].
		double firstBulge = contour._vertices[0].GetBulge();
		Curve firstCurve = contour._vertices[0].GetCurve();

		for (uint i = 1u; i < contour.VertexCount(); i++)
		{
			BulgeVertex previousVertex = contour._vertices[(int)i - 1];
			BulgeVertex currentVertex = contour._vertices[(int)i];
			previousVertex.SetBulge(-currentVertex.GetBulge());
			previousVertex.SetCurve(currentVertex.GetCurve());
			if (previousVertex.GetCurve() != null)
				previousVertex.GetCurve().Reverse();
		}

		contour.GetLastVertex().SetBulge(-firstBulge);
		contour.GetLastVertex().SetCurve(firstCurve);
		if (firstCurve != null)
			firstCurve.Reverse();

		// Start and end data trade places because each segment is now traversed from its old end.
		foreach (BulgeVertex vertex in contour._vertices)
		{
			object startData = vertex.GetStartData();
			vertex.SetStartData(vertex.GetEndData());
			vertex.SetEndData(startData);
		}
	}

	/// <summary>
	/// The walk adds only segment starts, so an open contour needs its last vertex appended, while
	/// a loop closes back to vertex 0 on its own.
	/// </summary>
	public static Contour3 Linearize(Contour3 contour, double tolerance)
	{
		Contour3 result = new Contour3();
		result.SetClosed(contour.IsLoop());
		contour.ForEachSegment(contour, result, tolerance);
		if (!contour.IsLoop())
			result.AddVertex(contour.GetLastVertex());
		return result;
	}

	/// <summary>
	/// Lines, and arcs whose radius is under tolerance + 1e-8, are copied unchanged. Other arcs
	/// become points with zero bulge and no curve or data. The segment's end is never emitted,
	/// because the next segment's start supplies it.
	/// </summary>
	public static bool OffsetSegment(Contour3 source, Contour3 target, double tolerance, uint startIndex, uint endIndex)
	{
		BulgeVertex start = source._vertices[(int)startIndex];
		BulgeVertex end = source._vertices[(int)endIndex];

		if (start.IsLine())
		{
			target.AddVertex(start);
			return true;
		}

		ArcCircle arc = ArcBuilder.GetArcCircle(start, end);
		if (arc.Radius < tolerance + 1e-08)
		{
			target.AddVertex(start);
			return true;
		}

		double startAngle = PointSide.DirectionAngle(arc.Center, start.GetPosition());
		double endAngle = PointSide.DirectionAngle(arc.Center, end.GetPosition());
		double sweep = Math.Abs(GeometryMath2.DeltaAngle(startAngle, endAngle));
		tolerance = Math.Abs(tolerance);
		// Uses the angle whose chord sagitta r(1 − cos(step/2)) equals the tolerance, then rounds
		// up to whole steps spread evenly. E.g. r 10 and tolerance 0.1 give step = 2·acos(0.99) ≈
		// 0.283 rad, so a π/2 sweep needs ceil(5.55) = 6 steps of ≈ 0.262: the start plus 5 inner
		// points.
		double step = Math.Abs(2d * Math.Acos(1d - tolerance / arc.Radius));
		uint count = (uint)Math.Ceiling(sweep / step);
		step = sweep / count;
		// Clockwise arcs step through decreasing angles.
		if (start.IsClockwise())
			step = -step;

		target.AddVertex(start.GetX(), start.GetY(), 0d, null, false, null, null);
		for (uint i = 1u; i < count; i++)
		{
			double angle = i * step + startAngle;
			target.AddVertex(arc.Radius * Math.Cos(angle) + arc.Center.X(), arc.Radius * Math.Sin(angle) + arc.Center.Y(), 0d, null, false, null, null);
		}
		return true;
	}

	/// <summary>
	/// Merges runs of coinciding consecutive vertices, tested with Vector2.AreClose's default
	/// tolerance; the survivor keeps its position but takes the later vertex's bulge. For a loop, a
	/// last vertex equal to the first is dropped, since the closing segment already joins them. An
	/// empty contour yields an empty result with the same closed flag.
	/// </summary>
	public static Contour3 Simplify(Contour3 contour, double tolerance)
	{
		Contour3 result = new Contour3();
		result.SetClosed(contour.IsLoop());

		if (contour.VertexCount() == 0u)
			return result;

		result.GetVertices().Capacity = (int)contour.VertexCount();
		result.AddVertex(contour._vertices[0]);

		for (uint i = 1u; i < contour.VertexCount(); i++)
		{
			if (Vector2.AreClose(result.GetLastVertex().GetPosition(), contour._vertices[(int)i].GetPosition()))
				result.GetLastVertex().SetBulge(contour._vertices[(int)i].GetBulge());
			else
				result.AddVertex(contour._vertices[(int)i]);
		}

		if (result.IsLoop() && result.VertexCount() > 1u && Vector2.AreClose(result.GetLastVertex().GetPosition(), result._vertices[0].GetPosition()))
		{
			List<BulgeVertex> vertices = result.CopyVertices();
			vertices.RemoveAt(result.GetVertices().Count - 1);
			result.SetVertices(vertices);
		}

		return result;
	}

	/// <summary>
	/// Sums ArcBuilder.GetLength over every segment, including the closing one for loops; fewer
	/// than two vertices give 0.
	/// </summary>
	public static double ComputeLength(Contour3 contour)
	{
		if (contour.VertexCount() < 2u)
			return 0d;

		double length = 0d;
		contour.ForEachSegment(ref length, contour);
		return length;
	}

	public static bool AddSegmentLength(uint startIndex, uint endIndex, ref double length, Contour3 contour)
	{
		length = length + ArcBuilder.GetLength(contour._vertices[(int)startIndex], contour._vertices[(int)endIndex]);
		return true;
	}

	/// <summary>
	/// Writes one line marking a closed contour, then one line per vertex with X, Y and bulge,
	/// joined by fixed StringTable text.
	/// </summary>
	public override string ToString()
	{
		StringBuilder builder = new StringBuilder();
		if (IsClosed())
			builder.AppendLine(StringTable.GetString(-1373368617));

		foreach (BulgeVertex vertex in CopyVertices())
		{
			builder.AppendLine($"{StringTable.GetString(-1373338657)}{vertex.GetPosition().X()}{StringTable.GetString(-1373325966)}{vertex.GetPosition().Y()}{StringTable.GetString(-1373325966)}{vertex.Bulge}{StringTable.GetString(-1373338665)}");
		}

		return builder.ToString();
	}

	/// <summary>
	/// Keeps the closed flag and rebuilds each vertex through AddVertex, which constructs a new
	/// BulgeVertex from the original's position, bulge, curve, linked flag and data.
	/// </summary>
	public object Clone()
	{
		Contour3 copy = new Contour3();
		copy.SetClosed(IsClosed());
		for (int i = 0; i < _vertices.Count; i++)
		{
			copy.AddVertex(_vertices[i]);
		}
		return copy;
	}
}

/// <summary>
/// Holds a version number, an int64 position and a list of int32 values.
/// </summary>
internal sealed class FileHeader2
{
	private int _version;
	private long _position;
	private int[] _values;

	public FileHeader2(int version, long position, int[] values)
	{
		_version = version;
		_position = position;
		_values = values;
	}

	public int GetVersion()
	{
		return _version;
	}

	public int[] GetValues()
	{
		return _values;
	}

	public FileHeader2 CopyHeader()
	{
		return new FileHeader2(_version, _position, ArrayCopier.CopyArray(_values));
	}

	/// <summary>
	/// Reads in order: an int32 version, then a flag whose width depends on the reader's version
	/// (one byte from 10, int16 from 9, absent below 9 so it stays −1), then an int64 position, an
	/// int32 count and that many int32 values. Only −1 or 1 is accepted as the flag, and a negative
	/// count throws before any value is read.
	/// </summary>
	public static FileHeader2 Read(BitReader reader)
	{
		ValueReader values = reader.GetReader();
		int version = values.ReadInt32();

		int flag = -1;
		if (reader.GetVersion() >= 10d)
			flag = values.ReadByte();
		else if (reader.GetVersion() >= 9d)
			flag = values.ReadInt16();

		if (flag != -1 && flag != 1)
			throw new ArgumentException(StringTable.GetString(-1373309320) + flag.ToString());

		long position = values.ReadInt64();
		int count = values.ReadInt32();
		if (count < 0)
			throw new ArgumentException("Invalid item count: " + count.ToString());

		List<int> items = new List<int>();
		for (int i = 0; i < count; i++)
		{
			items.Add(values.ReadInt32());
		}

		return new FileHeader2(version, position, items.ToArray());
	}
}

/// <summary>
/// Axis-aligned box fixed at construction and exposed only through getters.
/// </summary>
internal sealed class Extent
{
	private double _minX;
	private double _minY;
	private double _maxX;
	private double _maxY;

	public Extent(double minX, double minY, double maxX, double maxY)
	{
		_minX = minX;
		_minY = minY;
		_maxX = maxX;
		_maxY = maxY;
	}

	public double GetMinX()
	{
		return _minX;
	}

	public double GetMinY()
	{
		return _minY;
	}

	public double GetMaxX()
	{
		return _maxX;
	}

	public double GetMaxY()
	{
		return _maxY;
	}
}

/// <summary>
/// Adds nothing to AngleEvaluator beyond a public parameterless constructor.
/// </summary>
internal class UnimplementedRecord : AngleEvaluator
{
	public UnimplementedRecord()
	{
	}
}
