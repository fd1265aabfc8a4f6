namespace devDept.Serialization
{
    /// <summary>How a model file is stored.</summary>
    public enum serializationType
    {
        /// <summary>Compressed.</summary>
        Compressed
    }
}
