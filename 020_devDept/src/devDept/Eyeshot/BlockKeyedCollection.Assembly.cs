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
    }
}
