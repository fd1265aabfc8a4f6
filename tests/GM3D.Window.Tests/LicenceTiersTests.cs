using System;
using System.Linq;
using devDept.Geometry;
using Microsoft.VisualBasic;
using Xunit;

namespace GM3D.Window.Tests
{
    // The licence tiers as the window's gates read them (ClassRegistrazione, CalcoliGM3D.Attivazione),
    // without a key: nothing is activated, so a fresh machine is in trial and an expired trial in demo.
    public class LicenceTiersTests : WindowTest
    {
        [Fact]
        public void FreshMachineIsTrial_ExpiredTrialIsDemo_NeitherEnablesTheFunctions()
        {
            Assert.Equal(ClassRegistrazione.EVersion.TRIAL, ClassRegistrazione.VersionWP());
            Assert.Equal(30, ClassRegistrazione.LicenzaGPA_WP.CountDown);
            Assert.False(CalcoliGM3D.Attivazione());
            Assert.False(ClassRegistrazione.FunzioneAbilitata());
            Assert.Equal(new[] { "PROGRAMMA NON ATTIVO" }, Notices());

            // installed 40 days ago
            EditTrialRecord(r => { r.DataInstallazione = DateTime.Now.AddDays(-40); return r; });

            Assert.Equal(ClassRegistrazione.EVersion.DEMO, ClassRegistrazione.VersionWP());
            Assert.Equal(0, ClassRegistrazione.LicenzaGPA_WP.CountDown);
            Assert.False(CalcoliGM3D.Attivazione());
            Assert.False(ClassRegistrazione.FunzioneAbilitata());
            Assert.Equal(new[] { "PROGRAMMA NON ATTIVO" }, Notices());
        }

        [Fact]
        public void TrialBuildsNoModelFromThreeBoreholes()
        {
            OpenProject(WriteProject(new[] { new Point3D(10, 10, 100), new Point3D(40, 30, 102), new Point3D(25, 35, 101) }, "0;0;99", "50;0;101", "0;40;100", "50;40;103"));

            Answering(() => Ribbon("ribbonTab_MODELLAZIONE", "ribbonButton_Generamodello"));

            Assert.Equal(new[] { "PROGRAMMA NON ATTIVO" }, Notices());
            Assert.False(CalcoliGM3D.StratiCreati);
            Assert.Empty(CalcoliGM3D.Lista_Strato);
        }

        // The layout of ClassTrial's record in its random-access file (RenbeRel.trl, in the user's
        // configuration folder).
        private struct TrialRecord
        {
            public string KeyReg;
            public DateTime DataInstallazione;
            public DateTime DataUltimoAccesso;
            public short GiorniRimasti;
            public short ContatoreSecondario;
            public short VersionMajor;
            public short VersionMinor;
        }

        private void EditTrialRecord(Func<TrialRecord, TrialRecord> edit)
        {
            string file = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + "RenbeRel.trl";
            int n = FileSystem.FreeFile();
            FileSystem.FileOpen(n, file, OpenMode.Random);
            try
            {
                ValueType record = new TrialRecord();
                FileSystem.FileGet(n, ref record, 1);
                Assert.Equal(licenceKey, ((TrialRecord)record).KeyReg);
                FileSystem.FilePut(n, edit((TrialRecord)record), 1);
            }
            finally
            {
                FileSystem.FileClose(n);
            }
        }
    }
}
