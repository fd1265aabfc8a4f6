namespace devDept.Eyeshot
{
    public partial class BlockKeyedCollection
    {
        /// <summary>The name of the root block (the block over the document's top entities).</summary>
        public string RootBlockName => Document.RootBlockName;

        /// <summary>The block of the name: the root block by its name, else the collection's.</summary>
        public new Block this[string name] => name == RootBlockName && rootBlock != null && !Contains(name) ? rootBlock : base[name];
    }
}
