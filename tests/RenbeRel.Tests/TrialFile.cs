using System;
using Microsoft.VisualBasic;
using Xunit;

namespace RenbeRel.Tests
{
    /// <summary>
    /// ClassTrial's random-access file (RenbeRel.trl, in the user's configuration folder), as a test edits the
    /// record of its own key. Also compiled into the GM3D window tests.
    /// </summary>
    internal static class TrialFile
    {
        // The layout of ClassTrial's record.
        internal struct TrialRecord
        {
            public string KeyReg;
            public DateTime DataInstallazione;
            public DateTime DataUltimoAccesso;
            public short GiorniRimasti;
            public short ContatoreSecondario;
            public short VersionMajor;
            public short VersionMinor;
        }

        internal static void Edit(string key, Func<TrialRecord, TrialRecord> edit)
        {
            string file = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + "RenbeRel.trl";
            int n = FileSystem.FreeFile();
            FileSystem.FileOpen(n, file, OpenMode.Random);
            try
            {
                ValueType record = new TrialRecord();
                FileSystem.FileGet(n, ref record, 1);
                Assert.Equal(key, ((TrialRecord)record).KeyReg);
                FileSystem.FilePut(n, edit((TrialRecord)record), 1);
            }
            finally
            {
                FileSystem.FileClose(n);
            }
        }
    }
}
