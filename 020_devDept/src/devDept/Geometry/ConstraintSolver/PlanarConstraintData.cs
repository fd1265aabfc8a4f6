using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A planar face of a component: a point of it and its normal.
    /// </summary>
    [Serializable]
    internal class PlanarConstraintData : ConstraintData
    {
        public Point3D Origin;
        public Vector3D AxisZ;

        public PlanarConstraintData(BlockReference component, Point3D origin, Vector3D normal) : base(component)
        {
            Origin = origin;
            AxisZ = normal;
        }

        internal override int Order { get { return 0; } }
    }
}
