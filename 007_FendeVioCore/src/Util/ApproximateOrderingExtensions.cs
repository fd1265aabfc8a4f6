using System;
using System.Collections.Generic;
using System.Linq;

namespace FendeVio.Core.Util
{
    /// <summary>
    /// Overrides for <see cref="double"/> keys in <see cref="Enumerable.OrderBy{TSource,TKey}(IEnumerable{TSource}, Func{TSource,TKey})"/>,
    /// calling <see cref="MathEx.AreApproximatelySame(double, double)"/> so that nearly equal values sort as equal
    /// </summary>
   public static class ApproximateOrderingExtensions
    {
        /// <summary>
        /// Extension method override for ordering a query by <see cref="double"/> keys, using <see cref="MathEx.AreApproximatelySame(double, double)"/>
        ///  and overriding <see cref="double.CompareTo(double)"/>.
        /// <br />
        /// A return value of 0 indicates that a == b, a positive value indicates that a &gt; b, and a negative value indicates that a &lt; b.
        /// <note type="note">
        /// Now with <see cref="MathEx.AreApproximatelySame(double, double)"/> for double a and b
        /// </note>
        /// </summary>
        /// <typeparam name="TSource">The type of the objects being sorted.</typeparam>
        /// <param name="source">A sequence of values to order.</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <returns>An <see cref="IOrderedEnumerable{T}"/> whose elements are sorted according to doubles with <see cref="MathEx.AreApproximatelySame(double, double)"/>.</returns>
        public static IOrderedEnumerable<TSource> OrderByApprox<TSource>(this IEnumerable<TSource> source, Func<TSource, double> keySelector)
        {
            // Enumerable.OrderBy is stable. Keys that AreApproximatelySame compare as 0 and keep
            // their source order.
            return source.OrderBy(keySelector, ApproximateDoubleComparer.Instance);
        }
        /// <summary>
        /// Extension method override for ordering a query by descending <see cref="double"/> keys, using <see cref="MathEx.AreApproximatelySame(double, double)"/>
        ///  and overriding <see cref="double.CompareTo(double)"/>.
        /// <br />
        /// A return value of 0 indicates that a == b, a positive value indicates that a &gt; b, and a negative value indicates that a &lt; b.
        /// <note type="note">
        /// Now with <see cref="MathEx.AreApproximatelySame(double, double)"/> for double a and b
        /// </note>
        /// </summary>
        /// <typeparam name="TSource">The type of the objects being sorted.</typeparam>
        /// <param name="source">A sequence of values to order.</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <returns>An <see cref="IOrderedEnumerable{T}"/> whose elements are sorted in descending order according to doubles with <see cref="MathEx.AreApproximatelySame(double, double)"/>.</returns>
        public static IOrderedEnumerable<TSource> OrderByDescendingApprox<TSource>(this IEnumerable<TSource> source, Func<TSource, double> keySelector)
        {
            // Items with nearly equal keys still keep their source order when sorting descending.
            return source.OrderByDescending(keySelector, ApproximateDoubleComparer.Instance);
        }

        /// <summary>
        /// Extension method override for secondary ordering an already ordered query by double keys, using <see cref="MathEx.AreApproximatelySame(double, double)"/>
        ///  and overriding <see cref="double.CompareTo(double)"/>.
        /// <br />
        /// A return value of 0 indicates that a == b, a positive value indicates that a &gt; b, and a negative value indicates that a &lt; b.
        /// <note type="note">
        /// Now with <see cref="MathEx.AreApproximatelySame(double, double)"/> for double a and b
        /// </note>
        /// </summary>
        /// <typeparam name="TSource">The type of the objects being sorted.</typeparam>
        /// <param name="source">An <see cref="IOrderedEnumerable{T}"/> on which to perform a secondary ordering.</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <returns>An <see cref="IOrderedEnumerable{T}"/> whose elements are sorted according to doubles with <see cref="MathEx.AreApproximatelySame(double, double)"/>.</returns>
        public static IOrderedEnumerable<TSource> ThenByApprox<TSource>(this IOrderedEnumerable<TSource> source, Func<TSource, double> keySelector)
        {
            // The secondary key is used only where the earlier keys compared equal.
            return source.ThenBy(keySelector, ApproximateDoubleComparer.Instance);
        }
        /// <summary>
        /// Extension method override for secondary ordering an already ordered query by descending double keys, using <see cref="MathEx.AreApproximatelySame(double, double)"/>
        ///  and overriding <see cref="double.CompareTo(double)"/>.
        /// <br />
        /// A return value of 0 indicates that a == b, a positive value indicates that a &gt; b, and a negative value indicates that a &lt; b.
        /// <note type="note">
        /// Now with <see cref="MathEx.AreApproximatelySame(double, double)"/> for double a and b
        /// </note>
        /// </summary>
        /// <typeparam name="TSource">The type of the objects being sorted.</typeparam>
        /// <param name="source">An <see cref="IOrderedEnumerable{T}"/> on which to perform a secondary ordering.</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <returns>An <see cref="IOrderedEnumerable{T}"/> whose elements are sorted in descending order according to doubles with <see cref="MathEx.AreApproximatelySame(double, double)"/>.</returns>
        public static IOrderedEnumerable<TSource> ThenByDescendingApprox<TSource>(this IOrderedEnumerable<TSource> source, Func<TSource, double> keySelector)
        {
            return source.ThenByDescending(keySelector, ApproximateDoubleComparer.Instance);
        }
    }

        /// <summary>
        /// Comparer override for double keys using <see cref="MathEx.AreApproximatelySame(double, double)"/> and overriding <see cref="double.CompareTo(double)"/>.
        /// <br />
        /// A return value of 0 indicates that a == b, a positive value indicates that a &gt; b, and a negative value indicates that a &lt; b.
        /// <note type="note">
        /// Now with <see cref="MathEx.AreApproximatelySame(double, double)"/> for double a and b
        /// </note>
        /// </summary>
        public sealed class ApproximateDoubleComparer : IComparer<double>
        {
            /// <summary>
            /// The comparer has no state, so this one instance is shared.
            /// </summary>
            public static readonly ApproximateDoubleComparer Instance = new ApproximateDoubleComparer();

            public int Compare(double a, double b)
            {
                // This check must run first. Without it, tiny differences caused by rounding would
                // split keys that should count as equal.
                if (MathEx.AreApproximatelySame(a, b)) return 0;

                return a.CompareTo(b);
            }
        }
}
