using devDept.Geometry;

namespace devDept.Eyeshot
{
    public partial class RegenParams
    {
        /// <summary>
        /// The chordal error for entities drawn among the given ones: a thousandth of the diagonal
        /// of their bounding box, or the list's default (0.01) when they have no extent.
        /// </summary>
        public RegenParams(EntityList entities) : this(0.01)
        {
            if (entities != null && entities.GetBoundingBox(out Point3D min, out Point3D max))
            {
                double diagonal = min.DistanceTo(max);
                if (diagonal > 0)
                    ChordalErr = diagonal / 1000;
            }
        }
    }
}
