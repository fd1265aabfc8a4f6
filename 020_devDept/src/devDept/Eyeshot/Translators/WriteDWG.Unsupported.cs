using System;
using System.IO;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// The DWG writer. DWG is a closed binary format that no package served here writes, and the
    /// library's own writer (WriteDWG.cs, built on an outside DWG library) is not in this build: this
    /// one refuses, so a DWG export fails plainly instead of writing a broken file. DXF carries the
    /// same drawing (<see cref="WriteDXF"/>).
    /// </summary>
    public partial class WriteDWG : WorkUnit
    {
        public WriteDWG(WriteAutodeskNetParams writeParams, Stream stream)
        {
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
        {
            throw new NotSupportedException("Writing DWG is not supported in this build; export the drawing as DXF.");
        }
    }
}
