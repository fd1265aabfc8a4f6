/*
 * Implements IFileService by wrapping the Microsoft.Win32 save, open and folder dialogs and thin
 * System.IO calls. The open-file and open-folder overloads chain down to one options-based method
 * that builds the dialog and returns null on cancel, and the single-path variants take its first
 * selection. Any dialog opened without an explicit ClientGuid uses DEFAULT_CLIENT_GUID, so those
 * dialogs share the state that Windows keeps per GUID, such as the last folder used.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;

namespace CalvaVex.MVVM.IO
{
    public class FileService : IFileService
    {
        public string SaveFileDialog()
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            
            string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string startup = Path.Combine(documents, "FendeVio");
            // CreateDirectory does nothing if the folder exists, so the dialog always opens in a
            // folder that is there.
            Directory.CreateDirectory(startup);

            saveFileDialog1.Filter = "FendeVio Job Backup Files (*.wbpj)|*.json|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.InitialDirectory = startup;

            if (saveFileDialog1.ShowDialog() == true)
            {
                string sFileName = saveFileDialog1.FileName;
                // The comparison is exact and case-sensitive, so "backup" and "backup.txt" gain
                // ".json", and "backup.JSON" becomes "backup.JSON.json". Returns null when the
                // user cancels.
                if (Path.GetExtension(sFileName) != ".json")
                {
                    sFileName = sFileName + ".json";
                }

                return sFileName;
            }

            return null;
        }

        /// <summary>
        /// Returns the dialog itself, so callers can read more than FileName, such as the chosen
        /// FilterIndex. Returns null on cancel.
        /// </summary>
        public SaveFileDialog SaveFileDialogFull(string filter, string defaultFilename, string initialDirectory = null)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // Initial Folder Check
                if (initialDirectory == null)
                    initialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

                // A null initialDirectory becomes the Desktop path, because Path.Combine with one
                // argument returns it unchanged.
                Directory.CreateDirectory(initialDirectory);

                saveFileDialog.Filter = filter;
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.FileName = defaultFilename;

                return (saveFileDialog.ShowDialog() == true) ? saveFileDialog : null;

            }
            catch (Exception ex)
            {
                // Any failure, including folder creation, is rethrown as a plain Exception with
                // the cause kept as InnerException.
                throw new System.Exception($"Unexpected error while prompting for a save location.", ex);
            }

        }


        /// <summary>
        /// Works the same as SaveFileDialogFull but returns only the chosen path, or null on
        /// cancel.
        /// </summary>
        public string SaveFileDialog(string filter, string defaultFilename, string initialDirectory = null)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                // Initial Folder Check
                if (initialDirectory == null)
                    initialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

                Directory.CreateDirectory(initialDirectory);

                saveFileDialog.Filter = filter;
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.FileName = defaultFilename;

                return (saveFileDialog.ShowDialog() == true) ? saveFileDialog.FileName : null;

            }
            catch (Exception ex)
            {
                throw new System.Exception($"Unexpected error while prompting for a save location.", ex);
            }

        }
        public void AppendAllText(string filename, string content)
        {
            File.AppendAllText(filename, content);
        }

        public void Delete(string filename)
        {
            File.Delete(filename);
        }

        public bool Exists(string filename)
        {
            return File.Exists(filename);
        }

        public bool DirectoryExists(string dirname)
        {
            return Directory.Exists(dirname);
        }


        public string ReadAllText(string filename)
        {
            return File.ReadAllText(filename);
        }

        public void WriteAllText(string filename, string content)
        {
            File.WriteAllText(filename, content);
        }
        /// <summary>
        /// Writes only if the file was last written more than 5 seconds ago, and otherwise drops
        /// the content without queuing it. Example: a file written 3 seconds ago keeps its old
        /// text. A file that doesn't exist yet reports a very old write time, so its first write
        /// goes through.
        /// </summary>
        public void WriteAllTextThrottled(string filename, string content)
        {
            DateTime lastWriteTime = File.GetLastWriteTime(filename);

            var sinceLastWrite = DateTime.Now - lastWriteTime;
            if (sinceLastWrite.TotalSeconds > 5)
                File.WriteAllText(filename, content);

            return;
        }

        public string OpenFileDialog()
        {
            string filter = "All files (*.*)|*.*";
            return OpenFileDialog(filter);
        }

        public string OpenFileDialog(string filter)
        {
            return OpenFileDialog(filter, null);
        }

        /// <summary>
        /// Passes a null InitialDirectory when the one-argument overload calls this, and returns
        /// only the first path, or null.
        /// </summary>
        public string OpenFileDialog(string filter, string initialDirectory)
        {
            string[] files = OpenFileDialog(new OpenFileDialogOptions
            {
                Filter = filter,
                InitialDirectory = initialDirectory
            });

            if (files != null && files.Length >= 1)
            {
                return files[0];
            }

            return null;
        }

        /// <summary>
        /// A null Filter becomes an empty string. The method returns null, never an empty array,
        /// when the user cancels or selects nothing.
        /// </summary>
        public string[] OpenFileDialog(OpenFileDialogOptions options)
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                Title = options.Title,
                InitialDirectory = options.InitialDirectory,
                Filter = (options.Filter ?? string.Empty),
                Multiselect = options.Multiselect,
                ForcePreviewPane = options.ForcePreviewPane,
                ClientGuid = options.ClientGuid ?? DEFAULT_CLIENT_GUID
            };

            if (dialog.ShowDialog() == true)
            {
                if (dialog.FileNames.Length >= 1)
                {
                    return dialog.FileNames;
                }
            }

            return null;
        }

        /// <summary>
        /// The fallback ClientGuid for both dialog kinds, so those dialogs share one persisted
        /// dialog state.
        /// </summary>
        Guid DEFAULT_CLIENT_GUID = Guid.Parse("3E900B79-E35A-4751-9DAE-C08445AD22FA");


        public string OpenDirectoryDialog(string title, string startingDirectory = null)
        {
            var folders = OpenDirectoryDialog(new OpenFolderDialogOptions
            {
                Title = title,
                InitialDirectory = startingDirectory
            });

            if (folders != null && folders.Length >= 1)
            {
                return folders[0];
            }

            return null;
        }

        /// <summary>
        /// Mirrors the open-file method for folders: it returns every selected folder, or null on
        /// cancel or when none is selected.
        /// </summary>
        public string[] OpenDirectoryDialog(OpenFolderDialogOptions options)
        {
            var dialog = new OpenFolderDialog()
            {
                Title = options.Title,
                InitialDirectory = options.InitialDirectory,
                Multiselect = options.Multiselect,
                ClientGuid = options.ClientGuid ?? DEFAULT_CLIENT_GUID
            };

            if (dialog.ShowDialog() == true && dialog.FolderNames.Length >= 1)
            {
                return dialog.FolderNames;
            }

            return null;
        }

        public byte[] ReadAllBytes(string filename)
        {
            return File.ReadAllBytes(filename);
        }

        public void EnsureDirectoryExists(string directory)
        {
            Directory.CreateDirectory(directory);
        }

        public void OpenFileLocation(string filePath)
        {
            // The /select switch opens the containing folder with the file highlighted. The quotes
            // keep paths with spaces intact, and Process.Start returns without waiting for
            // Explorer.
            Process.Start("explorer.exe", $"/select, \"{filePath}\"");
        }
        public string MakeFileSafeName(string name)
        {
            // Strips path and reserved characters along with = , and ' but keeps spaces, so "Job:
            // 1/2?" becomes "Job 12". The ".." replacement makes one non-overlapping pass, so
            // "a...b" becomes "a..b". Trailing dots are then trimmed. A null name throws.
            return name.Replace("/", "").Replace(@"\", "")
                       .Replace("\"", "").Replace(@"""", "")
                       .Replace(":", "").Replace("<", "")
                       .Replace("=", "").Replace(">", "")
                       .Replace(",", "").Replace("|", "")
                       .Replace("?", "").Replace("*", "")
                       .Replace("\"", "").Replace("'", "")
                       .Replace("..", ".")
                       .TrimEnd('.');
        }

        /// <summary>
        /// The caller owns the returned stream and must dispose it.
        /// </summary>
        public FileStream OpenRead(string file)
        {
            return File.OpenRead(file);
        }

        /// <summary>
        /// File.OpenWrite opens or creates the file without truncating it, so writing shorter
        /// content leaves the old trailing bytes in place. The caller must dispose the stream.
        /// </summary>
        public FileStream OpenWrite(string filePath)
        {
            return File.OpenWrite(filePath);
        }
    }

    /// <summary>
    /// All properties are optional. Null Filter and ClientGuid are replaced with defaults by the
    /// options-based OpenFileDialog.
    /// </summary>
    public class OpenFileDialogOptions
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string Filter { get; set; }
        public bool Multiselect { get; set; }
        public bool ForcePreviewPane { get; set; }
        public Guid? ClientGuid { get; set; }
    }

    public class OpenFolderDialogOptions
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public Guid? ClientGuid { get; set; }
        public bool Multiselect { get; set; }
    }


}
