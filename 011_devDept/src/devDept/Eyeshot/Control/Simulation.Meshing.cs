using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Meshing;

namespace devDept.Eyeshot.Control
{
    /// <summary>The finite-element workspace's meshing of solids, run as the workspace's work (its <see cref="VolumeMesher.Result"/> is the mesh).</summary>
    public partial class Simulation
    {
        /// <summary>
        /// Meshes the solid's volume with tetrahedra (quadratic when asked) of the largest of the sizes
        /// given (one a vertex of the solid); the gradation, the shape quality's weight and the edge
        /// quality are not honoured by this build's mesher.
        /// </summary>
        public void Mesh(Brep brep, double[] sizes, bool quadratic, double maxGradation, double shapeQualityWeight, bool computeEdgeQuality)
        {
            StartWork(new VolumeMesher(new[] { brep }, sizes.Max(), Materials) { Quadratic = quadratic });
        }

        /// <summary>
        /// Meshes the block's solids, those of its block references too (placed as the references place them), with
        /// tetrahedra (quadratic when asked) of the size given, each of the material it names.
        /// </summary>
        public void Mesh(Block block, BlockKeyedCollection blocks, MaterialKeyedCollection materials, double maxSize, bool quadratic)
        {
            var entities = block.Entities.SelectMany(e => e is BlockReference reference ? reference.Explode(blocks) : new[] { e });
            StartWork(new VolumeMesher(entities.OfType<Brep>(), maxSize, materials) { Quadratic = quadratic });
        }
    }
}
