namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Plain stand-in for the solid entity of the solid-modelling kernel, which is not part of this
    /// repository: it holds only the nested <see cref="Portion"/> that Mesh recognises when it
    /// copies and merges meshes. Nothing in this build makes a portion.
    /// </summary>
    public partial class Solid
    {
        /// <summary>A piece of a solid's mesh whose vertex array is shared with the solid: only its first <see cref="VertexCount"/> vertices are its own.</summary>
        public partial class Portion : Mesh
        {
            public int VertexCount { get; set; }
        }
    }
}
