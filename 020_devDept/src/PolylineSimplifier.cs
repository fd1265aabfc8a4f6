using System.Collections.Generic;

internal sealed class PolylineSimplifier<T0> : SimplifierBase<T0> where T0 : Vector33
{
	public PolylineSimplifier()
	{
		gxb.Clear();
	}

	public override void __ne6a7e5cd050c35046f1f999a(T0 point)
	{
		gxb.AddLast(point);
	}

	public override void __n1fbda1de8c1b314ff616b7d5(double tolerance)
	{
		gxc = tolerance;
	}

	/// <summary>
	/// With fewer than two points the chain is left unchanged.
	/// </summary>
	public override void __na92a5c2acd0f14c667c04dcf()
	{
		// The first and last points are always kept; each point is tested against the line from
		// the last kept anchor.
		if (gxb.Count < 2)
		{
			return;
		}
		LinkedList<T0> result = new LinkedList<T0>();
		LinkedList<T0>.Enumerator anchor = gxb.GetEnumerator();
		anchor.MoveNext();
		LinkedList<T0>.Enumerator middle = gxb.GetEnumerator();
		middle.MoveNext();
		middle.MoveNext();
		LinkedList<T0>.Enumerator current = middle;
		current.MoveNext();
		LinkedList<T0>.Enumerator candidate = middle;
		result.AddLast(anchor.Current);
		bool advanceMiddle = true;
		while ((Vector33)current.Current != (Vector33)gxb.Last.Value)
		{
			Vector33 direction = current.Current - anchor.Current;
			if ((middle.Current.ProjectOntoLine(anchor.Current, direction) - middle.Current).Length() < gxc)
			{
				candidate = current;
				current.MoveNext();
				// Middle advances every second accepted step, so it stays near the midpoint
				// between anchor and current.
				if (advanceMiddle)
				{
					middle.MoveNext();
				}
				advanceMiddle = !advanceMiddle;
			}
			else
			{
				// Once the test point is off the line by gxc or more, the last good candidate is
				// kept and becomes the new anchor.
				result.AddLast(candidate.Current);
				anchor = candidate;
				middle = current;
				candidate = middle;
				current.MoveNext();
			}
		}
		result.AddLast(gxb.Last.Value);
		gxb = new LinkedList<T0>(result);
	}
}
