using System;
using System.IO;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Writes a document to a DXF file through <see cref="WriteDXF"/>, or to a DWG file through
    /// <see cref="WriteDWG"/> when the path ends in .dwg.
    /// </summary>
    public partial class WriteAutodesk : WriteFileAsync
    {
        private readonly WriteAutodeskNetParams writeParams;

        /// <param name="document">The document written.</param>
        /// <param name="filePath">The file written.</param>
        /// <param name="purge">Leave out the layers, line types and blocks that no written entity uses.</param>
        public WriteAutodesk(Document document, string filePath, bool purge) : this(new WriteAutodeskNetParams(document) { Purge = purge }, filePath) { }

        private WriteAutodesk(WriteAutodeskNetParams writeParams, string filePath) : base(writeParams, filePath)
        {
            this.writeParams = writeParams;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            if (string.Equals(Path.GetExtension(FilePath), ".dwg", StringComparison.OrdinalIgnoreCase))
                new WriteDWG(writeParams, FilePath).DoWork(progress, cancellationToken);
            else
                new WriteDXF(writeParams, FilePath).DoWork(progress, cancellationToken);
        }
    }
}
