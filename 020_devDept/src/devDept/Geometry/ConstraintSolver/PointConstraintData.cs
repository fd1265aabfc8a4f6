/*
 * One vertex of a component, as a side of a mate.
 */
using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A vertex of a component.
    /// </summary>
    [Serializable]
    internal class PointConstraintData : ConstraintData
    {
        public Point3D Position;

        public PointConstraintData(BlockReference component, Point3D position) : base(component)
        {
            Position = position;
        }

        /// <summary>
        /// Order 8 sorts after planar (0) and revolved (5) sides, so GetOrderedConstraints puts a
        /// point second.
        /// </summary>
        internal override int Order { get { return 8; } }
    }
}
