using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

namespace AutoUpgrade
{
    namespace DeCompression
    {
        public class UnZipClass
        {
            [DllImport("kernel32", CharSet=CharSet.Auto, SetLastError=true)]
            private static extern int GetShortPathName([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpszLongPath, StringBuilder lpszShortPath, int cchBuffer);

            public UnZipClass()
            {
            }

            public void UnZip(string[] args)
            {
                // args[0] - source zip archive path
                // args[1] - dest_directory_path
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(args[0])))
                {
                string destination = Path.GetDirectoryName(args[1]);

                ZipEntry theEntry;
                while (true)
                {
                    string destination2 = Path.GetDirectoryName(args[1]);

                    theEntry = s.GetNextEntry();
                    if (theEntry == null)
                    {
                        break;
                    }
                    string fileName = Path.GetFileName(theEntry.Name);
                    string entryPath = (args[1] + theEntry.Name).Replace("/", "\\");
                    if (!IsUnder(destination2, destination2 + "\\" + Path.GetDirectoryName(theEntry.Name)) || !IsUnder(destination2, entryPath))
                    {
                        continue;
                    }
                    Directory.CreateDirectory(destination2 + "\\" + Path.GetDirectoryName(theEntry.Name));

                    if (fileName != string.Empty)
                    {
                        using (FileStream streamWriter = File.Create((args[1] + theEntry.Name).Replace("/", "\\")))
                        {
                        int size = 2048;
                        byte[] data = new byte[checked(size + 1)];
                        while (true)
                        {
                            size = s.Read(data, 0, data.Length);
                            if (size <= 0)
                            {
                                break;
                            }
                            streamWriter.Write(data, 0, size);
                        }
                        streamWriter.Close();
                        }
                    }
                }
                s.Close();
                }
            }

            private static bool IsUnder(string baseDir, string path)
            {
                // Backslashes are made the system's separator, as Path.GetFullPath reads no other under Mono.
                string root = Path.GetFullPath(baseDir.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string full = Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
