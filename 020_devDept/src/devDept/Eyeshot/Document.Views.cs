using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What the workspace asks of its document: the root block (a block over the document's top
    /// entities, not one of its blocks), clearing and purging, the text styles and the fonts in use,
    /// and the bounding box of the scene.
    /// </summary>
    public partial class Document
    {
        /// <summary>The name of the root block.</summary>
        internal const string RootBlockName = "RootBlock";

        /// <summary>The block whose entities are the document's top entities, in the document's units.</summary>
        public Block RootBlock
        {
            get
            {
                if (Blocks.rootBlock == null || !ReferenceEquals(Blocks.rootBlock.Entities, Entities))
                    Blocks.rootBlock = new Block(RootBlockName, Entities);
                Blocks.rootBlock.Units = Units;
                return Blocks.rootBlock;
            }
        }

        /// <summary>The text styles of the document's texts.</summary>
        public TextStyleKeyedCollection TextStyles { get; set; } = new TextStyleKeyedCollection();

        /// <summary>The outlines of the fonts' characters already worked out, by font name.</summary>
        internal Dictionary<string, object> fontDefs = new Dictionary<string, object>();

        internal void ClearCharDefs() => fontDefs.Clear();

        /// <summary>Empties the document: entities, blocks, materials and the layers but the default one; its workspace opens the new root block.</summary>
        public void Clear()
        {
            Entities.Clear();
            Blocks.Clear();
            Blocks.rootBlock = null;
            Materials.Clear();
            Layers.Clear();
            TextStyles.Clear();
            ClearCharDefs();
            (workspace as IWorkspaceInternal)?.InitializeRootBlock();
        }

        /// <summary>Removes the blocks no entity references (directly or through other blocks).</summary>
        public void Purge()
        {
            var used = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            var pending = new Stack<IEnumerable<Entity>>();
            pending.Push(Entities);
            while (pending.Count > 0)
                foreach (Entity e in pending.Pop())
                    if (e is BlockReference br && br.BlockName != null && used.Add(br.BlockName) && Blocks.TryGetValue(br.BlockName, out Block block))
                        pending.Push(block.Entities);
            var unused = new List<Block>();
            foreach (Block block in Blocks)
                if (!used.Contains(block.Name))
                    unused.Add(block);
            foreach (Block block in unused)
                Blocks.Remove(block);
        }

        /// <summary>Works out the bounding boxes of the top entities and of the block references among them.</summary>
        public void UpdateBoundingBox()
        {
            foreach (Entity e in Entities)
            {
                if (e is BlockReference br)
                    br.UpdateBoundingBox(Blocks);
                else
                    e.UpdateBoundingBox();
            }
        }

        /// <summary>The tessellation the curved entities are regenerated with: a chordal error of a thousandth of the scene's diagonal (0.01 for an empty scene).</summary>
        public virtual RegenParams GetVisualRefinement()
        {
            double diagonal = Entities.GetBoundingBox(out var min, out var max) ? min.DistanceTo(max) : 0;
            return new RegenParams(diagonal > 0 ? diagonal / 1000 : 0.01, this);
        }

        /// <summary>The renderer's resources of the document's entities: the stand-in renderer keeps none.</summary>
        internal void FreeGraphicsResources() { }
    }
}
