using System;
using System.Collections.Concurrent;

namespace devDept
{
    /// <summary>The display names given to enum values, e.g. the licence editions' names set by the licence checker.</summary>
    internal static class EnumExtender
    {
        private static readonly ConcurrentDictionary<Enum, string> displayNames = new ConcurrentDictionary<Enum, string>();

        /// <summary>Gives <paramref name="value"/> its display name, replacing one given before.</summary>
        internal static void SetDisplayName(Enum value, string name) => displayNames[value] = name;

        /// <summary>The display name given to <paramref name="value"/>, else its name.</summary>
        internal static string GetDisplayName(Enum value) => displayNames.TryGetValue(value, out string name) ? name : value.ToString();
    }
}
