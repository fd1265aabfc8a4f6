using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using devDept.Eyeshot.Translators;
using Xunit;

namespace devDept.Tests
{
    public class StepReaderTests
    {
        private sealed class Reports : IProgress<WorkUnit.ProgressChangedEventArgs>
        {
            public readonly List<int> Percents = new List<int>();

            public void Report(WorkUnit.ProgressChangedEventArgs value) => Percents.Add(value.Progress);
        }

        // The file goes through the library's STEP reader to its end; its section markers are hidden
        // strings, so the data section is not found and no record is read.
        [Fact]
        public void A_step_file_goes_through_the_step_reader_which_finds_no_data_section()
        {
            const string file = "ISO-10303-21;\nHEADER;\nFILE_SCHEMA(('AUTOMOTIVE_DESIGN'));\nENDSEC;\nDATA;\n" +
                                "#1=CARTESIAN_POINT('',(0.,0.,0.));\nENDSEC;\nEND-ISO-10303-21;\n";
            var reader = new ReadSTEP(new MemoryStream(Encoding.ASCII.GetBytes(file)));
            var progress = new Reports();

            reader.DoWork(progress, CancellationToken.None);

            Assert.False(reader.Result);
            Assert.Equal(100, progress.Percents[progress.Percents.Count - 1]);
            Assert.Contains("found no records", reader.Log);
            Assert.Empty(reader.Entities);
        }
    }
}
