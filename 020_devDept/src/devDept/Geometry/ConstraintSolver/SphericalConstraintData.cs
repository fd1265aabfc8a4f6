using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A spherical face of a component: its center and radius. The surfaces with an axis derive
    /// from it.
    /// </summary>
    [Serializable]
    internal partial class SphericalConstraintData : ConstraintData
    {
        public Point3D Center;
        public double Radius;

        public SphericalConstraintData(BlockReference component, Point3D center, double radius) : base(component)
        {
            Center = center;
            Radius = radius;
        }

        internal override int Order { get { return 1; } }
    }
}
