/*
 * Extracts each entry of a zip archive into a destination folder with SharpZipLib's
 * ZipInputStream, reading the entries in order and copying each one's bytes in chunks. Before
 * anything is written, UnZip builds the entry's folder and file path and asks IsUnder whether both
 * resolve inside the destination; an entry that would land outside it is skipped.
 */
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

            /// <summary>
            /// args[1] must end with a separator: GetDirectoryName of "C:\out\" gives "C:\out" as
            /// the base folder, but "C:\out" would give "C:\".
            /// </summary>
            public void UnZip(string[] args)
            {
                // args[0] - source zip archive path
                // args[1] - dest_directory_path
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(args[0])))
                {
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
                    string entryDirectory = destination2 + "\\" + Path.GetDirectoryName(theEntry.Name);
                    string entryPath = (args[1] + theEntry.Name).Replace("/", "\\");
                    // For an entry "../a.txt", entryPath "C:\out\..\a.txt" resolves to
                    // "C:\a.txt\", which does not start with "C:\out\", so nothing is created for
                    // it.
                    if (!IsUnder(destination2, entryDirectory) || !IsUnder(destination2, entryPath))
                    {
                        continue;
                    }
                    Directory.CreateDirectory(entryDirectory);

                    // A directory entry has an empty file name, so only its folder is made.
                    if (fileName != string.Empty)
                    {
                        using (FileStream streamWriter = File.Create(entryPath))
                        {
                        int size = 2048;
                        byte[] data = new byte[checked(size + 1)];
                        while (true)
                        {
                            // Read returns 0 once the current entry's data is used up, which ends
                            // the copy.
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

            /// <summary>
            /// Both paths end with exactly one separator before the prefix test, so "C:\outside" is
            /// not taken as under "C:\out". The test ignores case.
            /// </summary>
            private static bool IsUnder(string baseDir, string path)
            {
                // Backslashes are made the system's separator, as Path.GetFullPath reads no other under Mono.
                string FullDirectory(string p) => Path.GetFullPath(p.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                return FullDirectory(path).StartsWith(FullDirectory(baseDir), StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
