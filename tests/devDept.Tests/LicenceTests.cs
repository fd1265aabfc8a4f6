using System.IO;
using System.Text;
using devDept.Eyeshot.Translators;
using Xunit;

namespace devDept.Tests
{
    public class LicenceTests
    {
        // The Medit reader needs the premium edition: its check asks the library's licence classes
        // (LicenseManager's LicenseChecker holds no licence, as none can be had), which refuse
        // before anything is read.
        [Fact]
        public void MeditFilesNeedALicenceThatCannotBeHadHere()
        {
            var reader = new ReadMedit(new MemoryStream(Encoding.ASCII.GetBytes("Vertices\n1\n0 0 0 1\n")));
            Assert.Throws<NotAvailableException>(() => reader.DoWork());
            Assert.Empty(reader.Entities);
        }
    }
}
