using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The block reference that holds the scene around a block being edited in place: the
    /// workspace moves the other entities into it while the block is current, and draws what it
    /// holds gray and unselectable.
    /// </summary>
    public class ParentBlockReference : BlockReference
    {
        /// <summary>The block at (x, y, z), rotated about Z by <paramref name="rotation"/> radians.</summary>
        public ParentBlockReference(double x, double y, double z, string blockName, double rotation)
            : base(new Point3D(x, y, z), blockName, rotation)
        {
        }

        public ParentBlockReference(Transformation transformation, string blockName)
            : base(transformation, blockName)
        {
        }
    }
}
