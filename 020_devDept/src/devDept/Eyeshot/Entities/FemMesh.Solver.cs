using devDept.Eyeshot.Fem;

namespace devDept.Eyeshot.Entities
{
    public partial class FemMesh
    {
        /// <summary>The elements, as the elements refining themselves read them.</summary>
        internal Element[] elements => _elements;

    }
}
