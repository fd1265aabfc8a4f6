using System;
using System.IO;
using SC_LicenseReader;
using Xunit;

namespace SCLicenseReader.Tests
{
    // Only rejection paths: no valid licence file is made here or anywhere else.
    public class ValidateTests : IDisposable
    {
        // A fresh application name gives a licence folder of its own in the user's application data.
        private readonly string appName = "SCLreader.Tests " + Guid.NewGuid().ToString("N");
        private string UserFolder => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), appName);
        private string LicensePath => Path.Combine(UserFolder, "license.camlic");

        public void Dispose()
        {
            if (Directory.Exists(UserFolder))
                Directory.Delete(UserFolder, true);
        }

        [Fact]
        public void MissingLicenceIsRejectedAndAnEmptyFileIsLeftInItsPlace()
        {
            var (isValid, reason, path) = ReadAndValidateLicense.Validate(appName);

            Assert.False(isValid);
            Assert.Equal("No valid License was found", reason);
            Assert.Equal(LicensePath, path);
            Assert.Equal(0, new FileInfo(LicensePath).Length);
        }

        [Fact]
        public void MalformedLicenceIsDecodedAndRejected()
        {
            // Long enough to pass the size checks, so the whole unscrambling runs on bytes that are no licence.
            Directory.CreateDirectory(UserFolder);
            var bytes = new byte[300];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = (byte)(i * 37 + 11);
            File.WriteAllBytes(LicensePath, bytes);

            KEYDATA key = ReadAndValidateLicense.DecodeLic(LicensePath, out uint checksum);
            var result = ReadAndValidateLicense.Validate(appName);

            Assert.NotEqual(0u, checksum); // the size checks return a zero checksum; this file went through the decoding
            Assert.NotEqual(42, key.islicense);
            Assert.False(result.IsValid);
            Assert.Equal("No valid License was found", result.Reason);
        }
    }
}
