/*
 * Lazily yields every element of a sequence except the last, holding each item back until a later
 * item shows it is not final.
 */
using System.Collections.Generic;

namespace devDept.CustomControls.Geometry {
	internal static class Extensions {
		public static IEnumerable<T> TakeAllButLast<T>(this IEnumerable<T> source) {
			var it = source.GetEnumerator();
			var hasRemainingItems = false;
			var isFirst = true;
			var item = default(T);

			do {
				hasRemainingItems = it.MoveNext();
				if (hasRemainingItems) {
					// The first item is only stored, so an empty or single-element source yields
					// nothing.
					if (!isFirst) yield return item;
					item = it.Current;
					isFirst = false;
				}
			} while (hasRemainingItems);
		}
	}
}
