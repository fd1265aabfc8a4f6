using System;
using System.IO;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Plain stand-in for the IFC reader's entry (its constructor and DoWork). The reader's
    /// pieces (ReadIFC.cs, ReadIFC.2-8.cs) read through the stand-in of an IFC package that is not
    /// served, which opens no file, and none of them holds the constructor or DoWork. Reading
    /// logs that the file is not readable and gives no entities.
    /// </summary>
    public partial class ReadIFC : ReadFileAsync
    {
        public ReadIFC(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            log.AppendLine("IFC files are not readable in this build.");
            CloseStream();
        }
    }
}
