namespace devDept.Serialization
{
    /// <summary>What a file keeps of an entity: its exact geometry, its tessellation, or both.</summary>
    public enum contentType
    {
        /// <summary>The exact geometry only; the entity is regenerated after loading.</summary>
        Geometry,
        /// <summary>The tessellation only; the entity comes back as the plain shape it was drawn with.</summary>
        Tessellation,
        /// <summary>The exact geometry and its tessellation.</summary>
        GeometryAndTessellation
    }
}
