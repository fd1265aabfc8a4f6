/*
 * Thins a polyline by dropping points that stay within maxDistance of a line from an anchor point
 * to a moving end point. Points are collected with AddPoint, and Simplify then replaces the list
 * with the kept points. The first and last points are always kept.
 */
using System.Collections.Generic;

internal sealed class PolylineSimplifier<T0> : SimplifierBase<T0> where T0 : Vector33
{
	public PolylineSimplifier()
	{
		points.Clear();
	}

	public override void AddPoint(T0 point)
	{
		points.AddLast(point);
	}

	public override void SetTolerance(double tolerance)
	{
		maxDistance = tolerance;
	}

	public override void Simplify()
	{
		// With fewer than two points the list is left unchanged.
		if (points.Count < 2)
		{
			return;
		}
		LinkedList<T0> result = new LinkedList<T0>();
		LinkedList<T0>.Enumerator anchor = points.GetEnumerator();
		anchor.MoveNext();
		LinkedList<T0>.Enumerator middle = points.GetEnumerator();
		middle.MoveNext();
		middle.MoveNext();
		// LinkedList enumerators are structs, so this assignment copies middle's position into an
		// independent cursor.
		LinkedList<T0>.Enumerator current = middle;
		current.MoveNext();
		LinkedList<T0>.Enumerator candidate = middle;
		result.AddLast(anchor.Current);
		// Middle advances only on every second step of current, which keeps it near the halfway
		// point between anchor and current.
		bool advanceMiddle = true;
		while ((Vector33)current.Current != (Vector33)points.Last.Value)
		{
			Vector33 direction = current.Current - anchor.Current;
			// Middle's offset from the anchor-to-current line is its distance to its own
			// projection onto that line.
			if ((middle.Current.ProjectOntoLine(anchor.Current, direction) - middle.Current).Length() < maxDistance)
			{
				candidate = current;
				current.MoveNext();
				if (advanceMiddle)
				{
					middle.MoveNext();
				}
				advanceMiddle = !advanceMiddle;
			}
			else
			{
				// Once the test point is off the line by maxDistance or more, the last good candidate is
				// kept and becomes the new anchor.
				result.AddLast(candidate.Current);
				anchor = candidate;
				middle = current;
				candidate = middle;
				current.MoveNext();
			}
		}
		result.AddLast(points.Last.Value);
		points = new LinkedList<T0>(result);
	}
}
