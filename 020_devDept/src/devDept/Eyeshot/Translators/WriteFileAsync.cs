using System;
using System.Collections.Generic;
using System.IO;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Base of the file writers: writes the entities of a <see cref="WriteParams"/> to a file,
    /// given by its path or as a stream, when <see cref="WorkUnit.DoWork()"/> runs.
    /// </summary>
    public abstract partial class WriteFileAsync : WorkUnit
    {
        private readonly string filePath;
        private readonly Stream stream;
        private IDisposable writer;

        protected readonly IList<Entity> entities;
        /// <summary>True when the writer opens the file itself, so it closes it when done.</summary>
        protected bool writeFileCloseStream;

        protected WriteFileAsync(WriteParams writeParams, string filePath) : this(writeParams)
        {
            this.filePath = filePath;
            writeFileCloseStream = true;
        }

        protected WriteFileAsync(WriteParams writeParams, Stream stream) : this(writeParams)
        {
            this.stream = stream;
        }

        private WriteFileAsync(WriteParams writeParams)
        {
            entities = writeParams.Entities;
            layers = writeParams.Layers;
            blocks = writeParams.Blocks;
            selectedOnly = writeParams.SelectedOnly;
        }

        /// <summary>The path of the file written, null when writing to a stream.</summary>
        public string FilePath => filePath;

        /// <summary>The stream written, null when writing to a file path.</summary>
        protected Stream Stream => stream;

        protected string ComposingText => "Composing";

        /// <summary>The entities to write.</summary>
        protected IList<Entity> GetEntities() => entities;

        /// <summary>Keeps the writer so that <see cref="CloseStream"/> can flush it.</summary>
        protected void SetWriter(IDisposable writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// Flushes what the writer holds; when the writer opened the file itself, closes the file
        /// too. A stream handed in stays open.
        /// </summary>
        protected void CloseStream()
        {
            if (writer is TextWriter textWriter)
                textWriter.Flush();
            else if (writer is BinaryWriter binaryWriter)
                binaryWriter.Flush();

            if (writeFileCloseStream)
                writer?.Dispose();
        }
    }
}
