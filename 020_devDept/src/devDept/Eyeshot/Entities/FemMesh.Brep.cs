using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class FemMesh
    {
        /// <summary>A mesh with room for the given numbers of nodes and elements, to be filled in (a solid's mesh converted element by element).</summary>
        public FemMesh(int nodeCount, int elementCount) : this(new Point3D[nodeCount], new Element[elementCount])
        {
        }
    }
}
