using System;
using System.Collections.Generic;
using System.IO;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Base of the file readers: reads a file, given by its path or as a stream, into
    /// <see cref="Entities"/> when <see cref="WorkUnit.DoWork()"/> runs.
    /// </summary>
    public abstract partial class ReadFileAsync : WorkUnit, IDisposable
    {
        private Stream stream;
        private readonly bool ownsStream;

        protected ReadFileAsync(string filePath)
        {
            stream = File.OpenRead(filePath);
            ownsStream = true;
            FilePath = filePath;
        }

        protected ReadFileAsync(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>The stream read.</summary>
        protected Stream Stream => stream;

        /// <summary>The entities read.</summary>
        public List<Entity> Entities { get; } = new List<Entity>();

        /// <summary>The materials read.</summary>
        public MaterialKeyedCollection Materials { get; } = new MaterialKeyedCollection();

        /// <summary>True when the reading completed.</summary>
        public bool Result { get; protected set; }

        /// <summary>The linear units the format can state.</summary>
        public virtual supportedLinearUnitsType SupportedLinearUnitsType => supportedLinearUnitsType.Unitless;

        protected string ReadingText => "Reading";

        protected string ParsingText => "Parsing";

        /// <summary>Closes the stream when the reader opened it from a path; a stream handed in stays open.</summary>
        protected void CloseStream()
        {
            if (ownsStream)
                stream?.Dispose();
        }

        /// <summary>
        /// Stops the reading, with the library's <see cref="NotAvailableException"/>, unless a valid
        /// licence of at least the edition <paramref name="neededProduct"/> is held.
        /// </summary>
        protected void ReadOwns(byte neededProduct, object from, bool throwIfNotAvailable)
        {
            if (!EyeshotLicense.IsAvailable(neededProduct) && throwIfNotAvailable)
                throw new NotAvailableException();
        }

        /// <summary>Checks the licence for reading <paramref name="format"/> files.</summary>
        protected void GenericParsingAlert(FormatType format)
        {
            EyeshotLicense.ValidateAndMaybeWarnFileTypeSupport(true);
        }

        public void Dispose()
        {
            CloseStream();
        }

        /// <summary>File formats read by the generic parsers.</summary>
        protected enum FormatType
        {
            Nastran
        }
    }
}
