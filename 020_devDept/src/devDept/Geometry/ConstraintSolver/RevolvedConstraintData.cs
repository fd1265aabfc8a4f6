using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A face of revolution of a component: the frame of its axis (AxisZ along it, Origin on it).
    /// </summary>
    [Serializable]
    internal class RevolvedConstraintData : PlanarConstraintData
    {
        public Vector3D AxisX;
        public Vector3D AxisY;

        public RevolvedConstraintData(BlockReference component, Plane axisPlane) : base(component, axisPlane.Origin, axisPlane.AxisZ)
        {
            AxisX = axisPlane.AxisX;
            AxisY = axisPlane.AxisY;
        }

        internal override int Order { get { return 5; } }
    }
}
