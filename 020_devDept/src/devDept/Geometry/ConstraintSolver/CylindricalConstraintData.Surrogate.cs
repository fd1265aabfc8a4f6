/*
 * Converts cylindrical face data to and from its saved surrogate. The constructor hands the
 * surrogate to the base constructor first, then restores the three axes of the frame.
 */
using devDept.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    internal partial class CylindricalConstraintData
    {
        protected internal CylindricalConstraintData(CylindricalConstraintDataSurrogate surrogate) : base(surrogate)
        {
            AxisX = surrogate.AxisX;
            AxisY = surrogate.AxisY;
            AxisZ = surrogate.AxisZ;
        }

        public override ConstraintDataSurrogate ConvertToSurrogate()
        {
            return new CylindricalConstraintDataSurrogate(this);
        }
    }
}
