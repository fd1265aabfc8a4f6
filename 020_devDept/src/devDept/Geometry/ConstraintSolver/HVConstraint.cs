using System;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A constraint on the positions of points, read in the sketch's frame: a horizontal or
    /// vertical constraint on the end points of a line or on two points, and the constraints on
    /// more points that derive from it.
    /// </summary>
    [Serializable]
    public abstract class HVConstraint : Constraint
    {
        internal HVConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal HVConstraint(HVConstraint another) : base(another)
        {
        }

        internal HVConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The point at index: an end point of the constraint's one line, or its curve at index.
        /// </summary>
        internal virtual ExpVector GetPointVector(int index, IVectorSource state)
        {
            if (ahet(0) is SketchLine line)
                return SketchGeometryMath.ler(line, index, state);
            return SketchGeometryMath.lej(ahey<SketchPoint>(index), state);
        }

        /// <summary>
        /// The frame the points are read in.
        /// </summary>
        internal IVectorSource ahfb()
        {
            return __n0ad47884d92ea4034accd86f().solverState;
        }

        /// <summary>
        /// The first point.
        /// </summary>
        internal ExpVector ahic()
        {
            return GetPointVector(0, ahfb());
        }

        /// <summary>
        /// The second point.
        /// </summary>
        internal ExpVector ahid()
        {
            return GetPointVector(1, ahfb());
        }
    }
}
