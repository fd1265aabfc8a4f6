using System;
using System.Threading;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Replaces the picture kept in a model file. Plain stand-in: the file's layout is not part of
    /// this library's sources, so the work logs that the picture is not written and leaves the file
    /// as it is.
    /// </summary>
    public class UpdateThumbnail : WorkUnit
    {
        public UpdateThumbnail(string filePath, FileSerializer fileSerializer, byte[] thumbnail)
        {
            FilePath = filePath;
            FileSerializer = fileSerializer;
            Thumbnail = thumbnail;
        }

        public string FilePath { get; }

        public FileSerializer FileSerializer { get; }

        /// <summary>The new picture.</summary>
        public byte[] Thumbnail { get; }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("Model files are not written in this build.");
        }
    }
}
