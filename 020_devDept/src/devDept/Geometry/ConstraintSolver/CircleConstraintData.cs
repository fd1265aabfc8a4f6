using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A circular edge of a component: its plane's frame (AxisZ the normal) and its radius.
    /// </summary>
    [Serializable]
    internal class CircleConstraintData : ConstraintData
    {
        public Point3D Center;
        public Vector3D AxisX;
        public Vector3D AxisY;
        public Vector3D AxisZ;
        public double Radius;

        public CircleConstraintData(BlockReference component, Plane plane, double radius) : base(component)
        {
            Center = plane.Origin;
            AxisX = plane.AxisX;
            AxisY = plane.AxisY;
            AxisZ = plane.AxisZ;
            Radius = radius;
        }

        internal override int Order { get { return 7; } }
    }
}
