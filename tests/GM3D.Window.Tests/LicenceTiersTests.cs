/*
 * Checks that a fresh trial turns into demo once the trial file's installation date is moved back,
 * and that neither tier enables the gated functions. The second test shows a model build from
 * three boreholes refused in trial, with its notice.
 */
using System;
using System.Linq;
using devDept.Geometry;
using RenbeRel.Tests;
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
            // CountDown is 30 on a fresh install and 0 once the installation date lies 40 days
            // back.
            Assert.Equal(30, ClassRegistrazione.LicenzaGPA_WP.CountDown);
            Assert.False(CalcoliGM3D.Attivazione());
            Assert.False(ClassRegistrazione.FunzioneAbilitata());
            Assert.Equal(new[] { "PROGRAMMA NON ATTIVO" }, Notices());

            // installed 40 days ago
            TrialFile.Edit(licenceKey, r => { r.DataInstallazione = DateTime.Now.AddDays(-40); return r; });

            // Forty days is past the count of 30, so the tier becomes DEMO.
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

            // The refusal leaves no layers made, whereas AutomaticModel_FromTwoBoreholes builds a
            // model from two boreholes.
            Assert.Equal(new[] { "PROGRAMMA NON ATTIVO" }, Notices());
            Assert.False(CalcoliGM3D.StratiCreati);
            Assert.Empty(CalcoliGM3D.Lista_Strato);
        }

    }
}
