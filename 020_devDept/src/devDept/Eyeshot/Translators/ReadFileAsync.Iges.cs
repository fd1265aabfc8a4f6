namespace devDept.Eyeshot.Translators
{
    public abstract partial class ReadFileAsync
    {
        /// <summary>Logged when a file's time stamp cannot be read.</summary>
        internal static string WrongTimestampFormat => "The time stamp of the file is not in a known format.";
    }
}
