/*
 * Holds one shared instance and four static selector slots typed Func<int[], IEnumerable<int>>.
 * Each of the four instance methods hands back the given array itself as its sequence, so any of
 * them can serve as an identity selector.
 */
using System;
using System.Collections.Generic;

/// <summary>The selectors that flatten the face lists gathered around a blended edge's vertices, made once.</summary>
internal sealed class PredicateCache
{
    internal static readonly PredicateCache Instance = new PredicateCache();

    internal static Func<int[], IEnumerable<int>> IndexSequenceFirst;
    internal static Func<int[], IEnumerable<int>> IndexSequenceSecond;
    internal static Func<int[], IEnumerable<int>> IndexSequenceThird;
    internal static Func<int[], IEnumerable<int>> IndexSequenceFourth;

    /// <summary>
    /// No copy is made, so later writes to the array show through the sequence.
    /// </summary>
    internal IEnumerable<int> PassThroughIndices(int[] indices) => indices;

    internal IEnumerable<int> ForwardIndices(int[] indices) => indices;

    internal IEnumerable<int> EchoIndices(int[] indices) => indices;

    internal IEnumerable<int> YieldIndices(int[] indices) => indices;
}
