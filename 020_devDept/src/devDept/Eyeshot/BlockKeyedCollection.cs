namespace devDept.Eyeshot
{
    /// <summary>The document's blocks, found by name.</summary>
    public partial class BlockKeyedCollection : NamedKeyedCollection<Block>
    {
        public BlockKeyedCollection() { }

        protected override string GetKeyForItem(Block item) => item.Name;
    }
}
