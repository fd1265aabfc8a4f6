/*
 * Sums one value per distinct group key as a Telerik Reporting aggregate. Accumulate takes a group
 * key and a value, records the key in a set and adds only the first usable value seen for it.
 * Merge combines partial results, and GetValue returns the float total.
 */
using Telerik.Reporting.Expressions;

namespace ValvoTec.Utils;

[AggregateFunction(Description = "Disctinct Sum Aggregate", Name = "DistinctSumAggregate")]
internal class DistinctSumAggregate : IAggregateFunction
{
    private float sum;
    private readonly HashSet<string?> coveredGroups = [];

    public void Accumulate(object[] values)
    {
        // The expression passes the group key first and the value second.
        var group = values[0];
        var value = values[1];

        var groupValue = group?.ToString();

        // A row with a null key or a null value is skipped without recording its key, so a later
        // non-null row for that key still counts.
        if (groupValue is null || value is null)
            return;

        if (coveredGroups.Contains(groupValue))
            return;

        coveredGroups.Add(groupValue);
        // A value that fails to parse adds 0, but its key is already recorded, so later rows of
        // that group add nothing.
        float.TryParse(value.ToString(), out var valueAsFloat);
        sum += valueAsFloat;
    }

    public object GetValue()
    {
        return sum;
    }

    public void Init()
    {
    }

    public void Merge(IAggregateFunction aggregateFunction)
    {
        var other = (DistinctSumAggregate)aggregateFunction;

        // Disjoint key sets add sums and union keys, and an empty other set passes both checks. A
        // subset is already counted, so nothing changes. Any partial overlap throws.
        bool onlyAdditive = other.coveredGroups.All(group => !coveredGroups.Contains(group));
        bool onlySubtractive = other.coveredGroups.All(group => coveredGroups.Contains(group));

        if (onlyAdditive)
        {
            sum += other.sum;

            foreach (var group in other.coveredGroups)
            {
                coveredGroups.Add(group);
            }
        }
        else if (!onlySubtractive)
        {
            throw new InvalidOperationException("Cannot merge aggregates with overlapping but not identical group sets. Some groups exist in both aggregates while others are unique to one aggregate.");
        }
    }
}
