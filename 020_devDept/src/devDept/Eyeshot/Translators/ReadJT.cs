using System;
using System.IO;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Plain stand-in for the JT reader: JT (a compressed, partly proprietary format of visualisation and B-rep data) is read by no package served
    /// here, and a reader of its own would outgrow its callers. Reading logs that the file is not
    /// readable and gives no entities.
    /// </summary>
    public partial class ReadJT : ReadFileAsync
    {
        public ReadJT(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("JT files are not readable in this build.");
            CloseStream();
        }
    }
}
