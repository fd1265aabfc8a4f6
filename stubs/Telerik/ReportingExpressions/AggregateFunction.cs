// Stand-in for the reporting library's contract for user-defined aggregates (not served by the
// NuGet proxy). The report engine that finds such a class by its attribute's Name, feeds it rows and
// reads its value is not part of this repository; only the members 017's DistinctSumAggregate uses.
using System;

namespace Telerik.Reporting.Expressions
{
    /// <summary>
    /// Marks a class as a user aggregate that reports call by Name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AggregateFunctionAttribute : Attribute
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// The engine calls Init once, Accumulate per row (the aggregate's arguments as values),
    /// Merge to join partial results, and GetValue for the result.
    /// </summary>
    public interface IAggregateFunction
    {
        void Init();
        void Accumulate(object[] values);
        void Merge(IAggregateFunction aggregateFunction);
        object GetValue();
    }
}
