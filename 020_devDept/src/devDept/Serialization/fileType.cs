namespace devDept.Serialization
{
    /// <summary>The kind of a supporting file saved or read along with a model file.</summary>
    public enum fileType
    {
        /// <summary>A model file of one part, read on its own (the kind an item has unless stated).</summary>
        Part,
        /// <summary>A model file that references other model files, each through a block (an assembly).</summary>
        Assembly
    }
}
