using ACadSharp.IO;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using System.IO;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Saves files in .dwg format.
    /// </summary>
    public class WriteDWG : WriteCadDocument
    {
        #region Constructors

        /// <inheritdoc />
        public WriteDWG(WriteAutodeskNetParams writeParams, Stream stream)
            : base(writeParams, stream) { }

        /// <inheritdoc />
        public WriteDWG(WriteAutodeskNetParams writeParams, string filePath)
            : base(writeParams, filePath) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="design">Eyeshot Model.</param>
        /// <param name="filePath">File path.</param>
        /// <param name="drawing">Optional Eyeshot Drawing to be linked to resulting DWG.</param>
        public WriteDWG(IDesign design, string filePath, IDrawing drawing = null)
            : base(design, filePath, drawing) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="design">Eyeshot Model.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="drawing">Optional Eyeshot Drawing to be linked to resulting DWG.</param>
        public WriteDWG(IDesign design, Stream stream, IDrawing drawing = null)
            : base(design, stream, drawing) { }

        /// <summary>
        /// Constructor; saves an Eyeshot DesignDocument in multiple .dwg files.
        /// The entities are first split by objectLayerName (with the layer name equal to the object layer name) and then by name
        /// (the last underscore followed by an integer is removed from the name; the layer name is "block_" + the object name (without underscore followed by an integer) + "_" + indexOfFirstSimilarName).
        /// </summary>
        /// <param name="design">Eyeshot DesignDocument.</param>
        /// <param name="filePath">File path.</param>
        /// <param name="aciColors">If true, colors are converted to aci. Otherwise they are saved as trueColors. Default is true.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        /// <param name="lineWeightUnits">Defines how entity.LineWeight is evaluated (lineWeight are defined both in th .dwg standard and by Eyeshot). Default is Millimiters.</param>
        /// <param name="purge">If true purge objects that are not referenced anymore. Default is false.</param>
        public WriteDWG(DesignDocument design, string filePath, bool aciColors = true, bool selectedOnly = false, lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters, bool purge = false)
            : base(design, filePath, aciColors, selectedOnly, lineWeightUnits, purge) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="document">Eyeshot Model.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="aciColors">If true, colors are converted to aci. Otherwise they are saved as trueColors. Default is true.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        /// <param name="lineWeightUnits">Defines how entity.LineWeight is evaluated (lineWeight are defined both in th .dwg standard and by Eyeshot). Default is Millimiters.</param>
        /// <param name="purge">If true purge objects that are not referenced anymore. Default is false.</param>
        public WriteDWG(Document document, Stream stream, bool aciColors = true, bool selectedOnly = false, lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters, bool purge = false)
            : base(document, stream, aciColors, selectedOnly, lineWeightUnits, purge) { }

        /// <summary>
        /// Constructor; saves an Eyeshot DesignDocument in multiple .dwg files.
        /// The entities are first split by objectLayerName (with the layer name equal to the object layer name) and then by name
        /// (the last underscore followed by an integer is removed from the name; the layer name is "block_" + the object name (without underscore followed by an integer) + "_" + indexOfFirstSimilarName).
        /// </summary>
        /// <param name="design">Eyeshot DesignDocument.</param>
        /// <param name="filePath">File path.</param>
        /// <param name="version">AutoCAD version. Default is R2010.</param>
        /// <param name="aciColors">If true, colors are converted to aci. Otherwise they are saved as trueColors. Default is true.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        /// <param name="lineWeightUnits">Defines how entity.LineWeight is evaluated (lineWeight are defined both in th .dwg standard and by Eyeshot). Default is Millimiters.</param>
        /// <param name="purge">If true purge objects that are not referenced anymore. Default is false.</param>
        public WriteDWG(DesignDocument design, string filePath, autodeskVersionType version, bool aciColors = true, bool selectedOnly = false, lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters, bool purge = false)
            : base(design, filePath, version, aciColors, selectedOnly, lineWeightUnits, purge) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="document">Eyeshot Model.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="version">AutoCAD version. Default is R2010.</param>
        /// <param name="aciColors">If true, colors are converted to aci. Otherwise they are saved as trueColors. Default is true.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        /// <param name="lineWeightUnits">Defines how entity.LineWeight is evaluated (lineWeight are defined both in th .dwg standard and by Eyeshot). Default is Millimiters.</param>
        /// <param name="purge">If true purge objects that are not referenced anymore. Default is false.</param>
        public WriteDWG(Document document, Stream stream, autodeskVersionType version, bool aciColors = true, bool selectedOnly = false, lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters, bool purge = false)
            : base(document, stream, version, aciColors, selectedOnly, lineWeightUnits, purge) { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="document">Eyeshot Model.</param>
        /// <param name="stream">Stream.</param>
        /// <param name="version">AutoCAD version. Default is R2010.</param>
        /// <param name="deviation">Curve tessellation chord-height deviation. Default is 0.1.</param>
        /// <param name="aciColors">If true, colors are converted to aci. Otherwise they are saved as trueColors. Default is true.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        /// <param name="lineWeightUnits">Defines how entity.LineWeight is evaluated (lineWeight are defined both in th .dwg standard and by Eyeshot). Default is Millimiters.</param>
        /// <param name="purge">If true purge objects that are not referenced anymore. Default is false.</param>
        public WriteDWG(Document document, Stream stream, autodeskVersionType version, double deviation, bool aciColors = true, bool selectedOnly = false, lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters, bool purge = false)
            : base(document, stream, version, deviation, aciColors, selectedOnly, lineWeightUnits, purge) { }

        /// <summary>
        /// Constructor; saves an Eyeshot DesignDocument in multiple .dwg files.
        /// The entities are first split by objectLayerName (with the layer name equal to the object layer name) and then by name
        /// (the last underscore followed by an integer is removed from the name; the layer name is "block_" + the object name (without underscore followed by an integer) + "_" + indexOfFirstSimilarName).
        /// </summary>
        /// <param name="design">Eyeshot DesignDocument.</param>
        /// <param name="filePath">File path.</param>
        /// <param name="version">AutoCAD version. Default is R2010.</param>
        /// <param name="password">Password for password protected files. Default is null.</param>
        /// <param name="deviation">Curve tessellation chord-height deviation. Default is 0.1.</param>
        /// <param name="aciColors">If true, colors are converted to aci. Otherwise they are saved as trueColors. Default is true.</param>
        /// <param name="selectedOnly">Save only selected entities. Default is false.</param>
        /// <param name="lineWeightUnits">Defines how entity.LineWeight is evaluated (lineWeight are defined both in th .dwg standard and by Eyeshot). Default is Millimiters.</param>
        /// <param name="purge">If true purge objects that are not referenced anymore. Default is false.</param>
        public WriteDWG(DesignDocument design, string filePath, autodeskVersionType version, string password, double deviation, bool aciColors = true, bool selectedOnly = false, lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters, bool purge = false)
            : base(design, filePath, version, password, deviation, aciColors, selectedOnly, lineWeightUnits, purge) { }

        /// <summary>
        /// Used by CreateWriter. Unlike the public constructors, it takes no design or document.
        /// </summary>
        internal WriteDWG(string filePath, autodeskVersionType version, string password, double deviation, bool aciColors = true, bool selectedOnly = false, lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters, bool purge = false)
            : base(filePath, version, password, deviation, aciColors, selectedOnly, lineWeightUnits, purge) { }

            #endregion

        /// <summary>
        /// DwgWriter is told not to close the stream, so a caller-supplied stream stays open and
        /// owned by the caller after writing.
        /// </summary>
        internal override void WriteToStream(Stream stream, ACadSharp.CadDocument acadDocument)
        {
            // The writer is not disposed here, because disposing it could close the caller's
            // stream.
            var writer = new DwgWriter(stream, acadDocument);
            writer.Configuration.CloseStream = false;
            writer.Write();
        }

        internal override void WriteToFile(string path, ACadSharp.CadDocument acadDocument)
        {
            // For a path, DwgWriter owns the file, and disposing it closes the file even if Write
            // throws.
            using (var writer = new DwgWriter(path, acadDocument))
            {
                writer.Write();
            }
        }

        /// <summary>
        /// Builds another DWG writer with the same version, password, deviation and colour mode.
        /// selectedOnly, line-weight units and purge fall back to their defaults instead of being
        /// copied.
        /// </summary>
        internal override WriteCadDocument CreateWriter(string filePath, autodeskVersionType version, string password, double deviation, bool aciColors)
        {
            // Keeps the format fixed to DWG when the base class creates additional writers, such
            // as one per split file.
            return new WriteDWG(filePath, version, password, deviation, aciColors);
        }
    }
}
