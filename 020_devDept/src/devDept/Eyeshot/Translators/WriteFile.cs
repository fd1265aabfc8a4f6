using System;
using System.Threading;
using devDept.Serialization;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Writer of the library's own model file. Plain stand-in: the file's layout (what
    /// <see cref="FileSerializer"/> writes) is not part of this library's sources, so writing logs
    /// that the file is not written in this build and makes no file.
    /// </summary>
    public class WriteFile : WriteFileAsync
    {
        public WriteFile(WriteFileParams writeParams, string filePath, FileSerializer fileSerializer = null)
            : base(writeParams, filePath)
        {
            FileSerializer = fileSerializer ?? new FileSerializer();
        }

        /// <summary>The serializer the file is written with.</summary>
        public FileSerializer FileSerializer { get; }

        /// <summary>
        /// Gathers, on the calling thread, what the file keeps of the program's environment before
        /// the work runs on another; with no layout to keep it in, there is nothing to gather.
        /// </summary>
        public void PrepareEnvironmentData()
        {
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("Model files are not written in this build.");
        }
    }
}
