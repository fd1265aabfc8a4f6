using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A cylindrical face of a component: the frame of its axis (AxisZ along it, Center on it) and
    /// its radius.
    /// </summary>
    [Serializable]
    internal partial class CylindricalConstraintData : SphericalConstraintData
    {
        public Vector3D AxisX;
        public Vector3D AxisY;
        public Vector3D AxisZ;

        public CylindricalConstraintData(BlockReference component, Plane axisPlane, double radius) : base(component, axisPlane.Origin, radius)
        {
            AxisX = axisPlane.AxisX;
            AxisY = axisPlane.AxisY;
            AxisZ = axisPlane.AxisZ;
        }

        internal override int Order { get { return 2; } }
    }
}
