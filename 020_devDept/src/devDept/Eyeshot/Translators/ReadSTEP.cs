using System;
using System.IO;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Plain stand-in for the STEP reader: STEP (B-rep solids and assemblies, which need the geometry kernel that is not in this build) is read by no package served
    /// here, and a reader of its own would outgrow its callers. Reading logs that the file is not
    /// readable and gives no entities.
    /// </summary>
    public partial class ReadSTEP : ReadFileAsync
    {
        public ReadSTEP(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("STEP files are not readable in this build.");
            CloseStream();
        }
    }
}
