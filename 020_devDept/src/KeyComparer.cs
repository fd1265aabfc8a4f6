/*
 * Orders (double, uint) pairs by the double, then by the uint; it never returns 0, so equal pairs
 * compare as greater.
 */
using System.Collections.Generic;

internal sealed class KeyComparer : IComparer<(double Item1, uint Item2)>
{
	int IComparer<(double Item1, uint Item2)>.Compare((double Item1, uint Item2) a, (double Item1, uint Item2) b)
	{
		if (a.Item1 < b.Item1 || (!(b.Item1 < a.Item1) && a.Item2 < b.Item2))
		{
			return -1;
		}
		return 1;
	}
}
