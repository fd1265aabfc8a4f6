using devDept.Eyeshot;
using devDept.Eyeshot.Translators;
using devDept.Serialization;
using Microsoft.Win32;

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
        /// caller. <paramref name="insertAsBlock"/> stays as the caller set it.
        /// </summary>
        public static ReadFileAsync ShowOpenDialog(ref bool insertAsBlock, bool checkFileExists)
        {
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
            if (dialog.ShowDialog() != true)
                return null;
            Document document = workspace.Document;
            return new WriteFile(new WriteFileParams(document.Entities, document.Layers, document.Blocks, document.Materials, document.TextStyles,
                document.LineTypes, contentType.GeometryAndTessellation, serializationType.Compressed, document.Units, false, document.HatchPatterns, null), dialog.FileName);
        }

        /// <summary>Asks where to export to, among the extensions of <paramref name="formats"/>; the path is null when cancelled.</summary>
        public static void ShowExportDialog(IWorkspace workspace, exportFormats formats, out string filePath)
        {
            var dialog = new SaveFileDialog { Filter = ExportFilter(formats) };
            filePath = dialog.ShowDialog() == true ? dialog.FileName : null;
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
    }
}
