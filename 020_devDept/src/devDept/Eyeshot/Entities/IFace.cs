namespace devDept.Eyeshot.Entities
{
    /// <summary>An entity made of faces, which can be given as meshes.</summary>
    public partial interface IFace
    {
        /// <summary>The faces of the entity as meshes.</summary>
        Mesh[] GetTessellation();

        /// <summary>The faces as one mesh of the given nature, tessellated within the deviation and angle, welded when <paramref name="weld"/> is set.</summary>
        Mesh ConvertToMesh(double deviation, double angle, Mesh.natureType nature, bool weld);
    }
}
