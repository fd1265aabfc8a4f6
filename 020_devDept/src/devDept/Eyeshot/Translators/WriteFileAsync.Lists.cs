using System;
using System.Collections.Generic;
using System.IO;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Translators
{
    public abstract partial class WriteFileAsync
    {
        /// <summary>The layers of the entities written.</summary>
        protected LayerKeyedCollection layers;

        /// <summary>The blocks the entities written reference.</summary>
        protected BlockKeyedCollection blocks;

        /// <summary>Whether only the selected entities are written.</summary>
        protected bool selectedOnly;

        /// <summary>The name each block is known by, looked up by the block (the inverse of <see cref="blocks"/>).</summary>
        protected Dictionary<Block, string> inverseBlocks;

        protected string WritingText => "Writing";

        protected string ComposingEntitiesText => "Composing entities";

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        protected WriteFileAsync(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath)
            : this(ListParams(entList, layerList, blockDict), filePath) { }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        protected WriteFileAsync(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream)
            : this(ListParams(entList, layerList, blockDict), stream) { }

        /// <summary>Reports the progress of <paramref name="current"/> out of <paramref name="total"/>, with no cancellation check.</summary>
        protected void UpdateProgress(int current, int total, string text, IProgress<ProgressChangedEventArgs> progress)
        {
            if (total > 0)
                progress?.Report(new ProgressChangedEventArgs((int)Math.Min(100L, 100L * current / total), text));
        }

        /// <summary>Fills <see cref="inverseBlocks"/> from the blocks written.</summary>
        protected void FillInverseBlocks()
        {
            inverseBlocks = new Dictionary<Block, string>();
            if (blocks != null)
                foreach (var block in blocks)
                    inverseBlocks[block] = block.Name;
        }

        /// <summary>
        /// Whether <paramref name="entity"/> is written: it is visible, on a visible layer of the
        /// layers written, and selected when only the selected entities are written.
        /// </summary>
        protected bool IsVisible(Entity entity, out Layer layer)
        {
            layer = null;
            return entity.Visible && (!selectedOnly || entity.Selected)
                && layers != null && layers.TryGetValue(entity.LayerName, out layer) && layer.Visible;
        }

        /// <summary>The parameters of the list-based constructors: the layers and blocks given, keyed by name.</summary>
        private static WriteParams ListParams(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict)
        {
            var layerCollection = new LayerKeyedCollection();
            if (layerList != null)
                foreach (var layer in layerList)
                    layerCollection.AddOrReplace(layer);
            var blockCollection = new BlockKeyedCollection();
            if (blockDict != null)
                foreach (var block in blockDict.Values)
                    blockCollection.AddOrReplace(block);
            return new WriteParams(entList, layerCollection, blockCollection);
        }
    }
}
