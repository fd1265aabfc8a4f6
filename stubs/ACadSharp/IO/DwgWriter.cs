// Stand-in for the ACadSharp DWG library (not served by any registry): the DWG writer with the
// members the CAD library's WriteDWG calls. DWG is a closed binary format and no package served
// here encodes it, so this writer writes no drawing: it opens the file given by its path (leaving
// it empty) and closes the stream when the configuration says so, as the real writer does.
using System;
using System.IO;

namespace ACadSharp.IO
{
    /// <summary>What the writer does with its stream when done.</summary>
    public class CadWriterConfiguration
    {
        /// <summary>Whether <see cref="DwgWriter.Write"/> closes the stream at the end (the default).</summary>
        public bool CloseStream { get; set; } = true;
    }

    /// <summary>Writes a <see cref="CadDocument"/> to a DWG file or stream.</summary>
    public class DwgWriter : IDisposable
    {
        private readonly Stream stream;

        public DwgWriter(string filename, CadDocument document) : this(File.Create(filename), document)
        {
        }

        public DwgWriter(Stream stream, CadDocument document)
        {
            this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
            if (document == null)
                throw new ArgumentNullException(nameof(document));
        }

        public CadWriterConfiguration Configuration { get; } = new CadWriterConfiguration();

        /// <summary>Writes the document (nothing, in this stand-in) and flushes the stream.</summary>
        public void Write()
        {
            stream.Flush();
            if (Configuration.CloseStream)
                stream.Dispose();
        }

        public void Dispose()
        {
            stream.Dispose();
        }
    }
}
