/*
 * Tests for the licence class, each with its own registry key and its own trial file under a fresh
 * temporary folder. Every test configures the object as the program start does, then runs the
 * check, activation or update query and reads back CountDown, the stored registry version or the
 * update fields. Cript and Decript are private, so they are reached through reflection. Local HTTP
 * servers on a free loopback port answer the activation and update queries. Dispose removes the
 * key and the folder.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.VisualBasic;
using RenbeRel;
using Xunit;

namespace RenbeRel.Tests
{
    /// <summary>
    /// The licence object as GM3D's start configures it, each test with its own registry key and its own
    /// trial file (the trial file lives in the user's configuration folder, XDG_CONFIG_HOME under Mono).
    /// </summary>
    public class LicenceTests : IDisposable
    {
        /// <summary>
        /// Given to KeyRegSoft_DTR, this is where CountDown starts; it then falls by the days since
        /// installation, so an install 12 days ago gives 18.
        /// </summary>
        private const short TrialDays = 30;
        /// <summary>
        /// A new GUID per test instance keeps one test's registry settings and trial record apart
        /// from another's.
        /// </summary>
        private readonly string _key = "RenbeRelTest" + Guid.NewGuid().ToString("N");
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "renberel-" + Guid.NewGuid().ToString("N"));
        private readonly Class_WPActivation _licence = new Class_WPActivation();

        public LicenceTests()
        {
            // Set in the constructor, before any Configure or Check, so the trial file that Check
            // writes and TrialFile.Edit reads lies inside this test's folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _folder);
        }

        private void Configure(string licenceServer = "", string updateServer = "")
        {
            _licence.version = "1.0.0.0";
            _licence.keysoft = _key;
            _licence.KeyRegSoft_DTR = TrialDays;
            // The version, key and trial days are set before Initialize, which also takes the
            // licence and update server addresses; tests that need neither server pass empty
            // strings.
            _licence.Initialize(_key, 0, "EN", licenceServer, updateServer);
        }

        private short Check()
        {
            // Only the activation flag is returned, and these tests read 0 as not activated; the
            // two other flags are dropped.
            short activated = 0;
            bool v2 = false, v3 = false;
            _licence.CheckUpdateUserCor("", ref activated, ref v2, ref v3);
            return activated;
        }

        private string Call(string method, string text)
        {
            object[] args = { text };
            // Looks up a private instance method by name and passes one string. If no such method
            // exists, GetMethod returns null and the call throws.
            return (string)typeof(Class_WPActivation).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_licence, args);
        }

        private static string LocalPrefix()
        {
            // Port 0 makes the system choose a free port; the listener is stopped again so a test
            // server can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        [Fact]
        public void StoredVersionIsReadBackButWithoutTheCodeTheProductStaysInTrial()
        {
            Configure();
            // Cript adds random filler after each character; Decript must give back every character,
            // the last one included, whatever the filler.
            for (int i = 0; i < 200; i++)
                Assert.Equal("12.34.5.6|7890|2031/12/28|365", Call("Decript", Call("Cript", "12.34.5.6|7890|2031/12/28|365")));

            // The stored value is encrypted; once decrypted, its fields are split on '|' as
            // version, disk serial, an unchecked field, then "0".
            _licence.SalvaRegistroVersioneAttuale();
            string stored = Interaction.GetSetting(_key, "REG", "VERSION", "");
            string[] fields = Call("Decript", stored).Split('|');
            Assert.Equal("1.0.0.0", fields[0]);
            Assert.Equal(_licence.hdSerial().ToString(), fields[1]);
            Assert.Equal("0", fields[3]);

            // version and disk serial match, but no activation code was stored: not activated.
            Assert.Equal(0, Check());
            Assert.Equal(TrialDays, _licence.CountDown);
        }

        [Fact]
        public void TrialCountsDownAndEndsInDemo()
        {
            Configure();
            Assert.Equal(0, Check());
            Assert.Equal(TrialDays, _licence.CountDown);

            // installed 12 days ago
            TrialFile.Edit(_key, r => { r.DataInstallazione = DateTime.Now.AddDays(-12); return r; });
            // Each Check recomputes CountDown from the record, so an install date 12 days back
            // gives 30 - 12 = 18.
            Check();
            Assert.Equal(TrialDays - 12, _licence.CountDown);

            // installed 40 days ago: expired, and it stays so
            TrialFile.Edit(_key, r => { r.DataInstallazione = DateTime.Now.AddDays(-40); return r; });
            Check();
            Assert.Equal(0, _licence.CountDown);
            // Moving the install date back to today still gives 0, because the trial stays expired
            // once ended.
            TrialFile.Edit(_key, r => { r.DataInstallazione = DateTime.Now; return r; });
            Check();
            Assert.Equal(0, _licence.CountDown);
        }

        [Fact]
        public void ClockSetBackUsesUpTheGuardAndEndsInDemo()
        {
            Configure();
            Check();
            // the last run was "tomorrow": each run with the clock set back takes one off the guard counter
            TrialFile.Edit(_key, r => { r.DataUltimoAccesso = DateTime.Now.AddDays(1); r.ContatoreSecondario = 2; return r; });
            Check();
            Check();
            Assert.Equal(0, _licence.CountDown);
            // setting the clock right again does not give the days back
            TrialFile.Edit(_key, r => { r.DataUltimoAccesso = DateTime.Now.AddDays(-1); return r; });
            Check();
            Assert.Equal(0, _licence.CountDown);
        }

        [Fact]
        public void ActivationIsRefusedByTheServerAndNoVersionIsStored()
        {
            string prefix = LocalPrefix();
            using (new ActivationServer.RefusingServer(prefix))
            {
                Configure(licenceServer: prefix);
                Check();
                _licence.Email = "user@mail.example";
                _licence.ActivationCode = "ABCDE-12345-FGHIJ-67890";
                // The server refuses this attempt, so afterwards the product is still not
                // activated, nothing is stored under VERSION and the full trial remains.
                _licence.ActivationAssembly();

                Assert.Equal(0, Check());
                Assert.Equal("", Interaction.GetSetting(_key, "REG", "VERSION", ""));
                Assert.Equal(TrialDays, _licence.CountDown);
            }
        }

        [Fact]
        public void UpdateQueryReturnsTheVersionOfTheReleaseFile()
        {
            Directory.CreateDirectory(_folder);
            string release = Path.Combine(_folder, "release.txt");
            File.WriteAllLines(release, new[] { "2.5.0.0", "file:///tmp/GM3D-2.5.0.0.zip" });
            string prefix = LocalPrefix();
            using (new UpdateServer.ReleaseServer(prefix, release))
            {
                // The update query goes to the "updates" path on the same local prefix the release
                // server listens on.
                Configure(updateServer: prefix + "updates");
                _licence.CheckUpdates();

                Assert.True(_licence.UpdateAvailable);
                Assert.Equal("2.5.0.0", _licence.UpdateVersion);
                Assert.Equal("file:///tmp/GM3D-2.5.0.0.zip", _licence.UpdateLinkExe);
            }
        }

        [Fact]
        public void UpdateQueryOffersNoOlderRelease()
        {
            // 0.9.0.0 against the program's 1.0.0.0: the minor part 9 > 0 does not count once the major part is lower
            Directory.CreateDirectory(_folder);
            string release = Path.Combine(_folder, "release.txt");
            File.WriteAllLines(release, new[] { "0.9.0.0", "file:///tmp/GM3D-0.9.0.0.zip" });
            string prefix = LocalPrefix();
            using (new UpdateServer.ReleaseServer(prefix, release))
            {
                Configure(updateServer: prefix + "updates");
                _licence.CheckUpdates();

                Assert.False(_licence.UpdateAvailable);
                Assert.Equal("1.0.0.0", _licence.UpdateVersion);
            }
        }

        public void Dispose()
        {
            // The key may never have been written and the folder may never have been made, so
            // those errors are ignored.
            try { Interaction.DeleteSetting(_key); } catch (ArgumentException) { }
            try { Directory.Delete(_folder, true); } catch (IOException) { }
        }
    }
}
