using System;
using System.IO;
using System.Threading;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads a STEP file through the library's STEP reader (<c>StepPmiReader</c>, which loads the
    /// records of the file's data section with <c>ItemLoader</c>). <see cref="ReadFileAsync.Result"/>
    /// tells whether it read any record; its messages go to the log. No entities are made of the records.
    /// </summary>
    public partial class ReadSTEP : ReadFileAsync
    {
        public ReadSTEP(Stream stream) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            var reader = new StepPmiReader();
            reader.ProgressChanged += (sender, e) =>
            {
                progress?.Report(e);
                reader.Cancel = cancellationToken.IsCancellationRequested;
            };
            try
            {
                Result = reader.ReadFile(Stream);
            }
            finally
            {
                CloseStream();
            }

            log.Append(reader.log);
            if (!Result)
                log.AppendLine("The STEP reader found no records in the file's data section.");
        }
    }
}
