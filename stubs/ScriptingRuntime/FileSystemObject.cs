// Stand-in for the scripting runtime's FileSystemObject and Drive (a COM library that Mono does not have).
// It answers the calls RenbeRel's hdSerial makes late-bound: GetDriveName, GetDrive, Drive.IsReady and
// Drive.SerialNumber. A Linux volume has no serial number; its filesystem id (statfs f_fsid) takes that place.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Scripting
{
    [ProgId("Scripting.FileSystemObject")]
    public class FileSystemObject
    {
        /// <summary>The mount point that holds the path (the drive of a Windows path).</summary>
        public string GetDriveName(string path)
        {
            string full = Path.GetFullPath(path);
            string best = "/";
            foreach (string line in File.ReadAllLines("/proc/self/mounts"))
            {
                string mount = line.Split(' ')[1];
                if ((full == mount || full.StartsWith(mount.TrimEnd('/') + "/")) && mount.Length > best.Length)
                    best = mount;
            }
            return best;
        }

        public Drive GetDrive(string driveName)
        {
            return new Drive(driveName);
        }
    }

    public class Drive
    {
        private readonly string _path;
        private readonly byte[] _statfs = new byte[128];

        public Drive(string path)
        {
            _path = path;
        }

        public bool IsReady
        {
            get { return statfs(_path, _statfs) == 0; }
        }

        /// <summary>The two words of the filesystem id (struct statfs, offset 56 on 64-bit Linux), folded into one.</summary>
        public int SerialNumber
        {
            get
            {
                if (statfs(_path, _statfs) != 0)
                    throw new IOException("Drive not ready: " + _path);
                return BitConverter.ToInt32(_statfs, 56) ^ BitConverter.ToInt32(_statfs, 60);
            }
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int statfs(string path, byte[] buf);
    }
}
