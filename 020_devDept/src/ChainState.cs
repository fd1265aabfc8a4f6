using System;

/// <summary>The edge a chain of tangent edges is grown from, and the test that finds it in the chain.</summary>
internal sealed class ChainState
{
    internal int TargetIndex;
    internal Predicate<int> FirstPredicate;
    internal Predicate<int> SecondPredicate;

    internal bool MatchesTargetIndex(int edgeIndex) => edgeIndex == TargetIndex;

    internal bool MatchesTargetIndexCopy(int edgeIndex) => edgeIndex == TargetIndex;
}
