using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The entities a pick walks into inside a block (their hits carry the block reference as a parent).</summary>
    internal delegate int[] CollectEntitiesHandler(FrustumParams data, IList<Entity> entities, bool selectableOnly, out SelectedItem[] items, IsInScreenDelegate isInScreen, bool scalable);

    /// <summary>
    /// What the workspace asks of a block reference: the entities of its block, the names of the blocks
    /// it brings in, the pick walked into its block, and the attributes its parents hand down.
    /// </summary>
    public partial class BlockReference
    {
        /// <summary>The drawing attributes accumulated from the block references above this one.</summary>
        internal GfxAttributesRendered AccumulatedParentsAttributes { get; set; }

        /// <summary>The entities of the referenced block (none when the block is not there).</summary>
        public IList<Entity> GetEntities(BlockKeyedCollection blocks, Stack<BlockReference> parents)
            => blocks != null && BlockName != null && blocks.TryGetValue(BlockName, out Block block) ? block.Entities : (IList<Entity>)new Entity[0];

        /// <summary>Adds the name of the referenced block, and (recursively) of the blocks its references bring in, each once.</summary>
        internal void GetBlocksNamesInternal(BlockKeyedCollection blocks, List<string> names, bool recursive)
        {
            if (BlockName == null || names.Contains(BlockName))
                return;
            names.Add(BlockName);
            if (!recursive)
                return;
            foreach (Entity e in GetEntities(blocks, null))
                if (e is BlockReference br)
                    br.GetBlocksNamesInternal(blocks, names, true);
        }

        /// <summary>
        /// Picks among the entities of the referenced block: the pick's transformation takes this
        /// reference's on, and the reference is on top of the pick's parents, while <paramref name="collect"/> runs.
        /// </summary>
        internal void GetEntitiesInPolygon(FrustumParams data, bool selectableOnly, ref SelectedItem[] items, IsInScreenDelegate isInScreen, bool scalable, CollectEntitiesHandler collect)
        {
            items = new SelectedItem[0];
            if (data.Blocks == null || BlockName == null || !data.Blocks.TryGetValue(BlockName, out Block block))
                return;
            Transformation saved = data.Transformation;
            data.Transformation = saved == null ? Transformation : saved * Transformation;
            if (data.Parents == null)
                data.Parents = new Stack<BlockReference>();
            data.Parents.Push(this);
            try
            {
                collect(data, block.Entities, selectableOnly, out items, isInScreen, scalable);
            }
            finally
            {
                data.Parents.Pop();
                data.Transformation = saved;
            }
        }

        /// <summary>
        /// Draws the entities of the referenced block through the pass given: the pass runs over them with
        /// this reference on top of the parents and its transformation taken on, then both are put back.
        /// </summary>
        internal void Draw(DrawEntitiesParams data, WorkspaceDrawCallback callback)
        {
            IList<Entity> entities = GetEntities(data.Blocks ?? (data.Workspace as IWorkspaceInternal)?.GetAllBlocks(), data.DrawParams.Parents);
            IList<Entity> savedList = data.entList;
            Transformation savedTransformation = data.DrawParams.Transformation;
            data.entList = entities;
            data.DrawParams.Transformation = savedTransformation == null ? Transformation : savedTransformation * Transformation;
            data.DrawParams.Parents.Push(this);
            try
            {
                callback(data);
            }
            finally
            {
                data.DrawParams.Parents.Pop();
                data.DrawParams.Transformation = savedTransformation;
                data.entList = savedList;
            }
        }

        /// <summary>Works out the reference's box from its block's (as <see cref="UpdateBoundingBox(BlockKeyedCollection)"/>).</summary>
        internal void UpdateBoundingBoxQuick(TraversalParams data) => UpdateBoundingBox(data.Blocks);
    }
}

namespace devDept.Eyeshot
{
    using devDept.Eyeshot.Entities;

    public partial class SelectedItem
    {
        /// <summary>An item not set yet (the pick's map makes its items so, then sets them).</summary>
        public SelectedItem() : this((ISelectableItem)null) { }

        /// <summary>The items at the indices of the list, each seen through (a copy of) the parents given.</summary>
        internal static IEnumerable<SelectedItem> ConvertIndicesToItems(IEnumerable<int> indices, Stack<BlockReference> parents, IList<Entity> entities)
        {
            foreach (int i in indices)
                yield return new SelectedItem(parents == null ? null : new Stack<BlockReference>(parents.Reverse()), entities[i]);
        }
    }
}
