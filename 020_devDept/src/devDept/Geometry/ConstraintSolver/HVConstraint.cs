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
            if (GetCurve(0) is SketchLine line)
                return SketchGeometryMath.GetLineEndPoint(line, index, state);
            return SketchGeometryMath.GetPosition(GetCurve<SketchPoint>(index), state);
        }

        /// <summary>
        /// The frame the points are read in.
        /// </summary>
        internal IVectorSource GetFrame()
        {
            return GetOwnerSketch().solverState;
        }

        /// <summary>
        /// The first point.
        /// </summary>
        internal ExpVector GetFirstPoint()
        {
            return GetPointVector(0, GetFrame());
        }

        /// <summary>
        /// The second point.
        /// </summary>
        internal ExpVector GetSecondPoint()
        {
            return GetPointVector(1, GetFrame());
        }
    }
}
