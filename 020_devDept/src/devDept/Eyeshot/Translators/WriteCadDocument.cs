using System;
using System.IO;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Base of the writers that save a document through an ACadSharp <see cref="ACadSharp.CadDocument"/>
    /// (<see cref="WriteDWG"/>): the derived writer says how the document goes to a stream or a file
    /// and how another writer of the same format is made.
    /// </summary>
    public abstract class WriteCadDocument : WriteFileAsync
    {
        protected WriteCadDocument(WriteAutodeskNetParams writeParams, Stream stream) : base(writeParams, stream) { }

        protected WriteCadDocument(WriteAutodeskNetParams writeParams, string filePath) : base(writeParams, filePath) { }

        /// <param name="drawing">A drawing to link to the file; the ACadSharp stand-in holds no layouts, so none is linked.</param>
        protected WriteCadDocument(IDesign design, string filePath, IDrawing drawing = null) : this(new WriteAutodeskNetParams(design.Document), filePath) { }

        /// <param name="drawing">A drawing to link to the file; the ACadSharp stand-in holds no layouts, so none is linked.</param>
        protected WriteCadDocument(IDesign design, Stream stream, IDrawing drawing = null) : this(new WriteAutodeskNetParams(design.Document), stream) { }

        protected WriteCadDocument(DesignDocument design, string filePath, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(design, autodeskVersionType.Acad2010, selectedOnly, purge), filePath) { }

        protected WriteCadDocument(Document document, Stream stream, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(document, autodeskVersionType.Acad2010, selectedOnly, purge), stream) { }

        protected WriteCadDocument(DesignDocument design, string filePath, autodeskVersionType version, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(design, version, selectedOnly, purge), filePath) { }

        protected WriteCadDocument(Document document, Stream stream, autodeskVersionType version, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(document, version, selectedOnly, purge), stream) { }

        protected WriteCadDocument(Document document, Stream stream, autodeskVersionType version, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(document, version, selectedOnly, purge), stream) { }

        protected WriteCadDocument(DesignDocument design, string filePath, autodeskVersionType version, string password, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(design, version, selectedOnly, purge), filePath) { }

        /// <summary>A writer with no document yet, made by <see cref="CreateWriter"/>: it writes an empty drawing.</summary>
        protected WriteCadDocument(string filePath, autodeskVersionType version, string password, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : base(new WriteParams(selectedOnly: selectedOnly), filePath) { }

        private static WriteAutodeskNetParams Params(Document document, autodeskVersionType version, bool selectedOnly, bool purge)
        {
            return new WriteAutodeskNetParams(document) { Version = version, Purge = purge, SelectedOnly = selectedOnly };
        }

        /// <summary>Writes the ACadSharp document to a stream the caller owns.</summary>
        internal abstract void WriteToStream(Stream stream, ACadSharp.CadDocument acadDocument);

        /// <summary>Writes the ACadSharp document to the file at <paramref name="path"/>.</summary>
        internal abstract void WriteToFile(string path, ACadSharp.CadDocument acadDocument);

        /// <summary>Makes another writer of the same format with the given options.</summary>
        internal abstract WriteCadDocument CreateWriter(string filePath, autodeskVersionType version, string password, double deviation, bool aciColors);

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
        {
            // As the other writers: the licence warning is given, not enforced, before anything is written.
            _ = EyeshotLicense.ValidateAndMaybeWarnFileTypeSupport(true);

            // The ACadSharp stand-in's document holds no entities (it encodes none), so the
            // document's entities are not converted into it.
            var acadDocument = new ACadSharp.CadDocument();
            if (Stream != null)
                WriteToStream(Stream, acadDocument);
            else
                WriteToFile(FilePath, acadDocument);
        }
    }
}
