using System.Collections.Generic;

/// <summary>
/// Copies between sets, and the stamp of a report's header.
/// </summary>
internal static class CollectionUtil
{
    /// <summary>
    /// Adds what it is handed to a set.
    /// </summary>
    public sealed class HashSetCopier
    {
        private readonly HashSet<EdgeKey> target;

        public HashSetCopier(HashSet<EdgeKey> target)
        {
            this.target = target;
        }

        public void Add(EdgeKey key)
        {
            target.Add(key);
        }
    }

    /// <summary>Hands every key of the source to the copier.</summary>
    public static void CopyKeys(HashSet<EdgeKey> source, HashSetCopier copier)
    {
        foreach (EdgeKey key in source)
            copier.Add(key);
    }

    /// <summary>The date and time of the report.</summary>
    public static string GetReportTime()
    {
        return System.DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
