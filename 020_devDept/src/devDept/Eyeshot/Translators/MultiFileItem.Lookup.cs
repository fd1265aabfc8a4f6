using System.IO;

namespace devDept.Eyeshot.Translators
{
    public partial class MultiFileItem
    {
        /// <summary>Whether the file existed when the item was made.</summary>
        public bool Exists => fileExists;

        /// <summary>The item's path resolved against <paramref name="directory"/> (a rooted path stays as it is).</summary>
        internal string GetFullPath(string directory)
        {
            return Path.GetFullPath(Path.Combine(directory, FullPath));
        }
    }
}
