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

        protected string WritingText => "Writing";

        protected string ComposingEntitiesText => "Composing entities";

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        protected WriteFileAsync(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, string filePath)
            : this(ListParams(entList, layerList, blockDict), filePath) { }

        [Obsolete("Use the constructor that accepts the WriteParams instead.")]
        protected WriteFileAsync(IList<Entity> entList, IEnumerable<Layer> layerList, IDictionary<string, Block> blockDict, Stream stream)
            : this(ListParams(entList, layerList, blockDict), stream) { }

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
