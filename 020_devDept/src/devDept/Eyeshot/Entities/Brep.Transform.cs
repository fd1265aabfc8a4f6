using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>Moves the solid's vertices, each once (edges and loops share them).</summary>
        private void TransformAllVertices(Transformation transform)
        {
            TransformPoints(_vertices, transform, NewPointSet());
        }
    }
}
