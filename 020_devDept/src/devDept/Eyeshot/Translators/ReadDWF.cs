using System;
using System.IO;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Plain stand-in for the DWF/DWFX reader: DWF is a packaged drawing format that no package
    /// served here reads, and a reader of its own would outgrow its callers. Reading logs that the
    /// file is not readable and gives no entities.
    /// </summary>
    public partial class ReadDWF : ReadAutodesk
    {
        public ReadDWF(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("DWF files are not readable in this build.");
            CloseStream();
        }
    }
}
