/*
 * A circle's unknowns are split between its center point, a sub-curve owned by the circle, and its
 * own radius parameter. Constructors, copies and serialization each rebuild both and tie the
 * center to the circle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A circle of a constraint sketch: its center point and its radius.
    /// </summary>
    [Serializable]
    public class SketchCircle : SketchCurve
    {
        public SketchPoint Center { get; private set; }

        internal Param Radius;

        internal SketchCircle(ConstraintSketch sketch) : this(sketch, new Point2D(0, 0), 1)
        {
        }

        internal SketchCircle(ConstraintSketch sketch, Point2D center, double radius) : base(sketch)
        {
            Center = new SketchPoint(sketch, center.X, center.Y) { ParentCurve = this };
            Radius = new Param(radius);
        }

        protected SketchCircle(SketchCircle another) : base(another)
        {
            Center = (SketchPoint)another.Center.Clone();
            // The cloned center is tied to this copy rather than to the circle copied.
            Center.ParentCurve = this;
            Radius = ConstraintSketch.GetLocalParam(another.Radius);
        }

        protected SketchCircle(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Center = (SketchPoint)info.GetValue("Center", typeof(SketchPoint));
            Radius = (Param)info.GetValue("Radius", typeof(Param));
        }

        internal override IEnumerable<SketchCurve> SubCurves
        {
            // The arc overrides this to add its end points after the center.
            get { yield return Center; }
        }

        internal override IEnumerable<Param> GetParameters()
        {
            // Only the radius is the circle's own unknown; the center's coordinates belong to the
            // point.
            yield return Radius;
        }

        internal override Scalar GetRadius()
        {
            // Overrides the base version, which throws NotSupportedException, so circles and arcs
            // can give a radius.
            return Radius;
        }

        public override object Clone()
        {
            return new SketchCircle(this);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Center", Center);
            info.AddValue("Radius", Radius);
        }
    }
}
