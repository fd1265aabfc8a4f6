using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A block's groups of entities (selected together) and what the workspace keeps on it: the
    /// references that insert it, the sketch being edited in it and its convex hull for zoom fit.
    /// </summary>
    public partial class Block
    {
        public Block(string name, double x, double y, double z) : this(name, new Point3D(x, y, z)) { }

        /// <summary>The groups: for each group index, the indices of its entities in <see cref="Entities"/>.</summary>
        public List<List<int>> Groups { get; } = new List<List<int>>();

        /// <summary>Makes a new group of the selected entities (taken out of the groups they were in).</summary>
        public void GroupSelection()
        {
            var group = new List<int>();
            for (int i = 0; i < Entities.Count; i++)
            {
                if (!Entities[i].Selected)
                    continue;
                if (Entities[i].GroupIndex >= 0 && Entities[i].GroupIndex < Groups.Count)
                    Groups[Entities[i].GroupIndex].Remove(i);
                Entities[i].GroupIndex = Groups.Count;
                group.Add(i);
            }
            if (group.Count > 0)
                Groups.Add(group);
        }

        /// <summary>Dissolves the group: its entities belong to none (the indices of the other groups stay).</summary>
        public void Ungroup(int groupIndex)
        {
            if (groupIndex < 0 || groupIndex >= Groups.Count)
                return;
            foreach (int i in Groups[groupIndex])
                if (i < Entities.Count && Entities[i].GroupIndex == groupIndex)
                    Entities[i].GroupIndex = -1;
            Groups[groupIndex].Clear();
        }

        /// <summary>A block over the entities given (the root block holds the document's own list).</summary>
        internal Block(string name, EntityList entities) : this(name)
        {
            Entities = entities;
        }

        /// <summary>The block references that insert the block.</summary>
        internal List<BlockReference> referencesToMe = new List<BlockReference>();

        /// <summary>The sketch being edited in the block (null when none).</summary>
        internal SketchEntity sketchEntity;

        /// <summary>The convex hull zoom fit frames, null until worked out (and when the block changes).</summary>
        internal Point3D[] zoomFitConvexHull;
    }

    public partial class BlockKeyedCollection
    {
        /// <summary>Adds the blocks, those of a name already there excepted.</summary>
        public void AddRange(IEnumerable<Block> blocks)
        {
            if (blocks == null)
                return;
            foreach (Block block in blocks)
                TryAdd(block);
        }

        /// <summary>The block that holds the scene's top entities (the document's; null for a collection outside a document).</summary>
        internal Block rootBlock;

        public Block RootBlock => rootBlock;

        /// <summary>Throws when the name is empty or a block of the name is already in the workspace.</summary>
        internal static void CheckBlockName(string name, IWorkspace workspace)
        {
            if (string.IsNullOrEmpty(name))
                throw new EyeshotException("The block name is empty.");
            if (workspace?.Document != null && workspace.Document.Blocks.Contains(name))
                throw new EyeshotException("A block named " + name + " already exists.");
        }
    }
}
