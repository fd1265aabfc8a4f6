namespace devDept.Eyeshot
{
    public partial class BlockKeyedCollection
    {
        /// <summary>A new collection of the same blocks (the blocks themselves are not copied).</summary>
        public BlockKeyedCollection(BlockKeyedCollection blocks)
        {
            foreach (Block block in blocks)
                Add(block);
        }

        /// <summary>Adds the block unless one of its name is there already; true when added.</summary>
        public bool TryAdd(Block block)
        {
            if (Contains(block.Name))
                return false;
            Add(block);
            return true;
        }
    }
}
