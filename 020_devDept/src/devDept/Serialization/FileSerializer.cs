namespace devDept.Serialization
{
    /// <summary>
    /// Plain stand-in for the serializer of the library's own model file: the layout of that file
    /// (its header, body and saved entities) is not part of this library's sources, so none is made
    /// up here. It carries what the readers and writers ask of it: the header's kind of file, the
    /// body's referenced paths and the version, and reads or writes nothing itself.
    /// </summary>
    public class FileSerializer
    {
        /// <summary>The version this build writes.</summary>
        internal const int CurrentVersion = Serializer.CurrentVersion;

        public FileSerializer() : this(CurrentVersion) { }

        private FileSerializer(int version)
        {
            Version = version;
        }

        /// <summary>The version of the file read or written.</summary>
        public int Version { get; }

        /// <summary>What the file says it is.</summary>
        public FileHeader FileHeader { get; internal set; } = new FileHeader();

        /// <summary>The paths of the files the model references, its own first.</summary>
        public FileBody FileBody { get; internal set; } = new FileBody();

        /// <summary>A serializer like <paramref name="serializer"/> for a file of the given version.</summary>
        internal static FileSerializer GetFileSerializerWithVersion(FileSerializer serializer, int version)
        {
            return new FileSerializer(version);
        }

        /// <summary>Ends the reading or writing; this stand-in holds no stream.</summary>
        internal void CloseStream()
        {
        }
    }

    /// <summary>The header of a model file: the kind of file.</summary>
    public class FileHeader
    {
        public fileType FileMode;
    }

    /// <summary>The body of a model file: the paths of the files it references and their kinds, the file itself first.</summary>
    public class FileBody
    {
        public string[] Paths = new string[0];
        public fileType[] Types = new fileType[0];
    }
}
