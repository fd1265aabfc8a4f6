using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot
{
    public partial class Block
    {
        /// <summary>
        /// Drags a component: it moves by the mouse's move (from and to are in the scene, where
        /// the block lies by currentTransformation) as far as its mates let it, and the other free
        /// components follow as the mates ask. When the mates cannot hold, nothing moves; a fixed
        /// component does not move either.
        /// </summary>
        public solveFailureType SolveWithDrag(BlockReference dragged, Transformation currentTransformation, Point3D moveFrom, Point3D moveTo, dragType mode)
        {
            if (dragged == null || dragged.IsFixed)
                return solveFailureType.Success;

            if (currentTransformation != null)
            {
                var toBlock = (Transformation)currentTransformation.Clone();
                toBlock.Invert();
                moveFrom = toBlock * moveFrom;
                moveTo = toBlock * moveTo;
            }

            var before = Entities.OfType<BlockReference>().Select(c => (c, (Transformation)c.Transformation.Clone())).ToList();
            dragged.Transformation = new Translation(moveTo - moveFrom) * dragged.Transformation;

            solveFailureType result = Solve(dragged);
            if (result != solveFailureType.Success)
                Restore(before);
            return result;
        }
    }
}
