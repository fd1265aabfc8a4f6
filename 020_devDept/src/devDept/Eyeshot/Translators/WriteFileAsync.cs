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
    public abstract class WriteFileAsync : WorkUnit
    {
        private readonly string filePath;
        private readonly Stream stream;
        private IDisposable writer;

        protected IList<Entity> entities;
        protected IList<Layer> layers;
        protected BlockKeyedCollection blocks;
        protected bool selectedOnly;
        protected bool deepExplode = true;
        protected bool explodeHatches;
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
            blocks = writeParams.Blocks;
            layers = new List<Layer>(writeParams.Layers);
            selectedOnly = writeParams.SelectedOnly;
            entities = writeParams.Entities;
            // With a block open, its entities are written instead.
            if (writeParams.OpenBlockName != null && blocks.Contains(writeParams.OpenBlockName))
                entities = blocks[writeParams.OpenBlockName].Entities;
        }

        protected WriteFileAsync(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath)
            : this(entList, layerList, blockDict)
        {
            this.filePath = filePath;
            writeFileCloseStream = true;
        }

        protected WriteFileAsync(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream)
            : this(entList, layerList, blockDict)
        {
            this.stream = stream;
        }

        private WriteFileAsync(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict)
        {
            entities = entList;
            layers = new List<Layer>(layerList);
            blocks = new BlockKeyedCollection();
            foreach (var block in blockDict.Values)
                blocks.Add(block);
        }

        /// <summary>The path of the file written, null when writing to a stream.</summary>
        public string FilePath => filePath;

        /// <summary>The stream written, null when writing to a file path.</summary>
        protected Stream Stream => stream;

        /// <summary>The maximum chordal deviation used to tessellate curved entities.</summary>
        public double Deviation { get; set; }

        /// <summary>The maximum angle between the normals of adjacent facets used to tessellate curved entities.</summary>
        public double Angle { get; set; }

        protected string ComposingText => "Composing";

        protected string ComposingEntitiesText => "Composing entities";

        protected string WritingText => "Writing";

        /// <summary>The entities to write.</summary>
        protected IList<Entity> GetEntities() => entities;

        /// <summary>
        /// True when the entity is written: visible on a visible layer, and selected when only the
        /// selection is written. <paramref name="layer"/> is the entity's layer, null when it has none.
        /// </summary>
        protected bool IsVisible(Entity entity, out Layer layer)
        {
            layer = null;
            foreach (var l in layers)
            {
                if (string.Equals(l.Name, entity.LayerName, StringComparison.OrdinalIgnoreCase))
                {
                    layer = l;
                    break;
                }
            }

            return entity.Visible && (layer == null || layer.Visible) && (!selectedOnly || entity.Selected);
        }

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

        /// <summary>The name of each block, looked up by the block.</summary>
        protected Dictionary<Block, string> inverseBlocks;

        /// <summary>Fills <see cref="inverseBlocks"/>.</summary>
        protected void FillInverseBlocks()
        {
            inverseBlocks = new Dictionary<Block, string>();
            foreach (Block block in blocks)
                inverseBlocks[block] = block.Name;
        }
    }
}
