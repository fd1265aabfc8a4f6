namespace devDept.Eyeshot.Entities
{
    /// <summary>An entity made of faces, which can be given as meshes.</summary>
    public partial interface IFace
    {
        /// <summary>The faces of the entity as meshes.</summary>
        Mesh[] GetTessellation();
    }
}
