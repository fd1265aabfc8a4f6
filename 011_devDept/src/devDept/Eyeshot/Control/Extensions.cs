namespace devDept.Eyeshot.Control
{
    /// <summary>Helpers over the library's own model files.</summary>
    public static class Extensions
    {
        /// <summary>
        /// The picture of <paramref name="size"/> pixels kept in the model file, or null when it
        /// holds none. Plain stand-in: the file's layout is not part of the library's sources
        /// (see devDept.Serialization.FileSerializer), so no picture is read and null comes back.
        /// </summary>
        public static byte[] GetThumbnail(string fileName, int size)
        {
            return null;
        }
    }
}
