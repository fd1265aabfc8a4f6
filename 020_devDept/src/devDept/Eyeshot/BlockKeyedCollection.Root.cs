namespace devDept.Eyeshot
{
    public partial class BlockKeyedCollection
    {
        /// <summary>The name of the root block (the block over the document's top entities).</summary>
        public string RootBlockName => Document.RootBlockName;

        /// <summary>The block of the name: the root block by its name, else the collection's.</summary>
        public new Block this[string name] => name == RootBlockName && rootBlock != null && !Contains(name) ? rootBlock : base[name];

        /// <summary>Finds the block of the name: the root block by its name too.</summary>
        public new bool TryGetValue(string name, out Block item)
        {
            item = name == RootBlockName && rootBlock != null && !Contains(name) ? rootBlock : null;
            return item != null || base.TryGetValue(name, out item);
        }
    }
}
