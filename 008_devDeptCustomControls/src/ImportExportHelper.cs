using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using Microsoft.Win32;
using System.IO;

namespace devDept.CustomControls
{
    /// <summary>
    /// The file dialogs of the programs built on the controls: the model file opened and saved,
    /// and the drawings imported and exported, by their formats' extensions (the Autodesk drawings:
    /// DXF and DWG, and DWF for reading; any file for the others).
    /// </summary>
    public static class ImportExportHelper
    {
        private const string AnyFile = "*.*|*.*";

        private static string ImportFilter(importFormats formats)
        {
            return formats == importFormats.Autodesk ? "*.dxf;*.dwg;*.dwf;*.dwfx|*.dxf;*.dwg;*.dwf;*.dwfx" : AnyFile;
        }

        private static string ExportFilter(exportFormats formats)
        {
            return formats == exportFormats.Autodesk ? "*.dxf|*.dxf|*.dwg|*.dwg" : AnyFile;
        }

        /// <summary>
        /// Asks for a model file and gives its reader (null when cancelled); the reader is run by the
        /// caller. A plain file dialog asks no insert-as-block option: <paramref name="insertAsBlock"/> is false.
        /// </summary>
        public static ReadFile ShowOpenDialog(out bool insertAsBlock, bool checkFileExists)
        {
            insertAsBlock = false;
            var dialog = new OpenFileDialog { Filter = AnyFile, CheckFileExists = checkFileExists };
            return dialog.ShowDialog() == true ? new ReadFile(dialog.FileName) : null;
        }

        /// <summary>
        /// Asks where to save the workspace's model (starting from <paramref name="fileName"/> when
        /// given) and gives the writer of its entities and tables (null when cancelled).
        /// </summary>
        public static WriteFile ShowSaveDialog(IWorkspace workspace, string fileName)
        {
            var dialog = new SaveFileDialog { Filter = AnyFile, FileName = fileName ?? string.Empty };
            return dialog.ShowDialog() == true ? Workspace.ModelWriter(workspace.Document, dialog.FileName) : null;
        }

        /// <summary>Asks where to export to, among the extensions of <paramref name="formats"/>; the path is null when cancelled.</summary>
        public static void ShowExportDialog(IWorkspace workspace, exportFormats formats, out string filePath)
        {
            var dialog = new SaveFileDialog { Filter = ExportFilter(formats) };
            filePath = dialog.ShowDialog() == true ? dialog.FileName : null;
        }

        /// <summary>
        /// Asks where to export to, among the extensions of <paramref name="formats"/>, and gives the
        /// writer of the workspace's model that the file's extension names (null when cancelled or
        /// no writer fits).
        /// </summary>
        public static WriteFileAsync ShowExportDialog(IWorkspace workspace, exportFormats formats)
        {
            ShowExportDialog(workspace, formats, out string filePath);
            return filePath == null ? null : Path.GetExtension(filePath).ToLowerInvariant() switch
            {
                ".eye" => Workspace.ModelWriter(workspace.Document, filePath),
                ".dxf" or ".dwg" => new WriteAutodesk(workspace.Document, filePath, false),
                ".stl" => new WriteSTL(workspace, filePath),
                ".stp" or ".step" => new WriteSTEP(workspace, filePath),
                _ => null
            };
        }

        /// <summary>
        /// Asks for a file to import, among the extensions of <paramref name="formats"/>; the path is
        /// left as it was when cancelled. The import's options (Y axis up, jittering, insert as
        /// block) stay as the caller set them.
        /// </summary>
        public static void ShowImportDialog(importFormats formats, ref string filePath, ref bool yAxisUp, ref bool jittering, ref bool insertAsBlock)
        {
            var dialog = new OpenFileDialog { Filter = ImportFilter(formats), FileName = filePath ?? string.Empty };
            if (dialog.ShowDialog() == true)
                filePath = dialog.FileName;
        }

        /// <summary>
        /// Asks for a file to import, among the extensions of <paramref name="formats"/>, and gives
        /// the reader that its extension names (null when cancelled or no reader fits); the reader is
        /// run by the caller. A plain file dialog asks none of the import's options: Y axis up,
        /// jittering and insert as block are false.
        /// </summary>
        public static ReadFileAsync ShowImportDialog(importFormats formats, out bool yAxisUp, out bool jittering, out bool insertAsBlock)
        {
            string filePath = null;
            yAxisUp = jittering = insertAsBlock = false;
            ShowImportDialog(formats, ref filePath, ref yAxisUp, ref jittering, ref insertAsBlock);
            // The readers of a stream alone are handed the file's bytes, which need no closing.
            return filePath == null ? null : Path.GetExtension(filePath).ToLowerInvariant() switch
            {
                ".eye" => new ReadFile(filePath),
                ".dxf" or ".dwg" => new ReadAutodesk(filePath),
                ".dwf" or ".dwfx" => new ReadDWF(filePath),
                ".stl" => new ReadSTL(filePath),
                ".obj" => new ReadOBJ(new MemoryStream(File.ReadAllBytes(filePath)), Mesh.edgeStyleType.Sharp),
                ".stp" or ".step" => new ReadSTEP(new MemoryStream(File.ReadAllBytes(filePath))),
                ".igs" or ".iges" => new ReadIGES(new MemoryStream(File.ReadAllBytes(filePath))),
                _ => null
            };
        }

        /// <summary>
        /// Adds what <paramref name="reader"/> read to the workspace's document as a new block, named
        /// after the file (a number appended while the name is taken), placed by one block reference
        /// at the origin; the content already there stays. The materials and blocks read are added
        /// as <see cref="ReadFileAsync.AddTo"/> adds them; the entities are regenerated with
        /// <paramref name="regenOptions"/> (the default chordal error when null).
        /// </summary>
        public static void InsertAsBlock(IWorkspace workspace, ReadFileAsync reader, RegenOptions regenOptions)
        {
            BlockKeyedCollection blocks = workspace.Document.Blocks;
            BlockKeyedCollection blocksRead = (reader as ReadFileAsyncWithBlocks)?.Blocks;
            string fileName = Path.GetFileNameWithoutExtension(reader.FilePath ?? "Block"), name = fileName;
            for (int i = 0; blocks.Contains(name) || blocksRead?.Contains(name) == true; i++)
                name = fileName + i;
            var block = new Block(name);
            block.Entities.AddRange(reader.Entities);
            block.Entities.Regen(regenOptions);
            blocks.Add(block);
            reader.Entities.Clear();
            reader.Entities.Add(new BlockReference(name));
            reader.AddTo(workspace, regenOptions);
        }
    }
}
