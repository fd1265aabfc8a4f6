/*
 * Orders points by X, then by Y, both ascending, returning 0 only when both coordinates are equal.
 */
using System.Collections.Generic;

internal sealed class TwoKeyComparer : IComparer<SortablePoint>
{
	public TwoKeyComparer()
	{
	}

	public int Compare(SortablePoint a, SortablePoint b)
	{
		if (a.X < b.X)
			return -1;
		if (a.X > b.X)
			return 1;
		if (a.Y < b.Y)
			return -1;
		if (a.Y > b.Y)
			return 1;
		return 0;
	}
}
