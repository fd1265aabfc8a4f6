/*
 * A sketch point whose two solver unknowns, X and Y, are its coordinates: it reports them as its
 * parameters, reads them back as a Point2D position, and wraps them in a vector with zero z so
 * constraint equations can work in the plane.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A point of a constraint sketch, in the sketch plane's coordinates.
    /// </summary>
    [Serializable]
    public partial class SketchPoint : SketchCurve
    {
        internal Param X;
        internal Param Y;

        internal SketchPoint(ConstraintSketch sketch) : this(sketch, 0, 0)
        {
        }

        internal SketchPoint(ConstraintSketch sketch, double x, double y) : base(sketch)
        {
            X = new Param(x);
            Y = new Param(y);
        }

        protected SketchPoint(SketchPoint another) : base(another)
        {
            X = ConstraintSketch.GetLocalParam(another.X);
            Y = ConstraintSketch.GetLocalParam(another.Y);
        }

        protected SketchPoint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            X = (Param)info.GetValue("X", typeof(Param));
            Y = (Param)info.GetValue("Y", typeof(Param));
        }

        /// <summary>
        /// The current position.
        /// </summary>
        public Point2D Position
        {
            // Reads the parameters' current values, so the result follows the solver as it moves X
            // and Y.
            get { return new Point2D(X.GetValue(), Y.GetValue()); }
        }

        internal override IEnumerable<Param> GetParameters()
        {
            // X then Y are the point's only two unknowns.
            yield return X;
            yield return Y;
        }

        /// <summary>
        /// A point is its own only point, so a solve spreads from it to its constraints.
        /// </summary>
        internal override IEnumerable<SketchPoint> GetPoints()
        {
            yield return this;
        }

        internal ExpVector GetVector()
        {
            // z is held at 0.0 because the point lies in the sketch plane; the vector is built on
            // the same Param objects, so solving equations written with it moves this point.
            return new ExpVector(X, Y, 0.0);
        }

        public override object Clone()
        {
            return new SketchPoint(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("X", X);
            info.AddValue("Y", Y);
        }
    }
}
