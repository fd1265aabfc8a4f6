namespace devDept.Serialization
{
    /// <summary>The kind of a supporting file saved or read along with a model file.</summary>
    public enum fileType
    {
        /// <summary>A model file that a block of the main file references (an assembly part).</summary>
        Assembly
    }
}
