/*
 * Describes a straight edge of a component by its two end points and a unit direction derived from
 * them. Order 6 ranks it within a mate's pair.
 */
using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A straight edge of a component, from Start to End.
    /// </summary>
    [Serializable]
    internal class LinearConstraintData : ConstraintData
    {
        public Point3D Start;
        public Point3D End;
        public Vector3D Direction;

        public LinearConstraintData(BlockReference component, Point3D start, Point3D end) : base(component)
        {
            Start = start;
            End = end;
            // Direction is computed only here, so later edits to Start or End do not update it.
            // Start (0,0,0) and End (0,0,2) give (0,0,1).
            Direction = new Vector3D(start, end);
            Direction.Normalize();
        }

        internal override int Order { get { return 6; } }
    }
}
