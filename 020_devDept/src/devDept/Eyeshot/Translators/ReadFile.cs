using System;
using System.Threading;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reader of the library's own model file. Plain stand-in: the file's layout (what
    /// <see cref="FileSerializer"/> reads) is not part of this library's sources, so reading logs
    /// that the file is not readable in this build and gives nothing (<see cref="ReadFileAsync.Result"/>
    /// stays false). It holds what a read gives and its callers take: the path, the serializer and
    /// the document's tables.
    /// </summary>
    public class ReadFile : ReadFileAsyncWithBlocks
    {
        public ReadFile(string filePath, bool headerOnly = false, contentType deserializationType = contentType.GeometryAndTessellation)
            : this(filePath, new FileSerializer(), headerOnly)
        {
            ContentType = deserializationType;
        }

        public ReadFile(string filePath, contentType deserializationType)
            : this(filePath, false, deserializationType) { }

        public ReadFile(string filePath, FileSerializer fileSerializer, bool headerOnly = false)
            : base(filePath)
        {
            FileSerializer = fileSerializer;
            HeaderOnly = headerOnly;
        }

        /// <summary>Whether only the file's header is read.</summary>
        public bool HeaderOnly { get; }

        /// <summary>What the file keeps of its entities, as asked by the caller.</summary>
        public contentType ContentType { get; } = contentType.GeometryAndTessellation;

        /// <summary>The serializer the file is read with.</summary>
        public FileSerializer FileSerializer { get; }

        public LayerKeyedCollection Layers { get; } = new LayerKeyedCollection();

        public LineTypeKeyedCollection LineTypes { get; } = new LineTypeKeyedCollection();

        public TextStyleKeyedCollection TextStyles { get; } = new TextStyleKeyedCollection();

        public HatchPatternKeyedCollection HatchPatterns { get; } = new HatchPatternKeyedCollection();

        /// <summary>The version of the file at <paramref name="filePath"/>; with no layout to read it from, the version this build writes.</summary>
        internal static int GetVersion(string filePath)
        {
            return FileSerializer.CurrentVersion;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("Model files are not readable in this build.");
            Result = false;
            CloseStream();
        }

        /// <summary>
        /// Puts what was read into <paramref name="document"/>: its tables and entities replace the
        /// document's, or join them (those of a name already there stay) when
        /// <paramref name="keepExisting"/> is true.
        /// </summary>
        public void OpenTo(Document document, IProgress<ProgressChangedEventArgs> progress, bool keepExisting)
        {
            if (!keepExisting)
                document.Clear();
            Document.mergeCollections(Layers, document.Layers, conflictPolicy.KeepExisting, out _, null);
            Document.mergeCollections(LineTypes, document.LineTypes, conflictPolicy.KeepExisting, out _, null);
            Document.mergeCollections(TextStyles, document.TextStyles, conflictPolicy.KeepExisting, out _, null);
            Document.mergeCollections(HatchPatterns, document.HatchPatterns, conflictPolicy.KeepExisting, out _, null);
            Document.mergeCollections(Materials, document.Materials, conflictPolicy.KeepExisting, out _, null);
            Document.mergeCollections(Blocks, document.Blocks, conflictPolicy.KeepExisting, out _, null);
            document.Entities.AddRange(Entities);
            UpdateProgressTo100(ReadingText, progress);
        }
    }
}
