using System.Collections.Generic;

/// <summary>
/// Selections of a mesh's element rows.
/// </summary>
internal static class SelectionSet
{
    /// <summary>
    /// The rows whose flag is set; rows past the flags are not selected.
    /// </summary>
    public sealed class Mask
    {
        private readonly List<bool> flags;

        public Mask(List<bool> flags)
        {
            this.flags = flags;
        }

        public bool Contains(uint row)
        {
            return row < flags.Count && flags[(int)row];
        }
    }
}
