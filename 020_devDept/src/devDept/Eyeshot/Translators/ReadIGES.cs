using System;
using System.IO;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Plain stand-in for the IGES reader: IGES (NURBS surfaces and trimmed B-rep solids, which need the geometry kernel that is not in this build) is read by no package served
    /// here, and a reader of its own would outgrow its callers. Reading logs that the file is not
    /// readable and gives no entities.
    /// </summary>
    public partial class ReadIGES : ReadFileAsync
    {
        public ReadIGES(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("IGES files are not readable in this build.");
            CloseStream();
        }
    }
}
