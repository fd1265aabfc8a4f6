using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A toroidal face of a component: the frame of its axis and its major radius. No mate
    /// joins it as a cylinder.
    /// </summary>
    [Serializable]
    internal class ToroidalConstraintData : CylindricalConstraintData
    {
        public ToroidalConstraintData(BlockReference component, Plane axisPlane, double radius) : base(component, axisPlane, radius)
        {
        }

        internal override int Order { get { return 4; } }
    }
}
