using devDept.Eyeshot.Entities;
using devDept.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    internal partial class SphericalConstraintData
    {
        /// <summary>The data back from its saved form; the component is given back by the mate that holds it.</summary>
        protected internal SphericalConstraintData(SphericalConstraintDataSurrogate surrogate) : base((BlockReference)null)
        {
            Center = surrogate.Center;
            Radius = surrogate.Radius;
        }

        public override ConstraintDataSurrogate ConvertToSurrogate()
        {
            return new SphericalConstraintDataSurrogate(this);
        }
    }
}
