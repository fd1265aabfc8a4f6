using System;
using System.Text;

/// <summary>Joins the continuation lines of fixed-field cards (finite-element bulk data).</summary>
internal static partial class LineAligner
{
    /// <summary>Appends <paramref name="line"/> to <paramref name="target"/> without its first <paramref name="skip"/> characters (the continuation field).</summary>
    internal static void AppendContinuation(StringBuilder target, string line, int skip)
    {
        int start = Math.Min(skip, line.Length);
        target.Append(line, start, line.Length - start);
    }
}
