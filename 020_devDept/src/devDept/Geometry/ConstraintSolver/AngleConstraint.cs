using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds the angle, in radians, by which the first line's direction turns to the second's
    /// (counterclockwise positive), or an arc's sweep.
    /// </summary>
    [Serializable]
    public class AngleConstraint : ValueConstraint
    {
        /// <summary>An empty constraint, filled in by the sketch's file reader.</summary>
        internal AngleConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal AngleConstraint(ConstraintSketch sketch, SketchLine first, SketchLine second) : base(sketch)
        {
            AddCurve(first);
            AddCurve(second);
        }

        /// <summary>Holds an arc's sweep (counterclockwise from its start to its end).</summary>
        internal AngleConstraint(ConstraintSketch sketch, SketchArc arc) : base(sketch)
        {
            AddCurve(arc);
        }

        protected AngleConstraint(AngleConstraint another) : base(another)
        {
        }

        protected AngleConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            ExpVector a, b;
            if (GetCurve(0) is SketchArc arc)
            {
                // An arc's sweep: from the radius to its start to the radius to its end.
                a = arc.Start.GetVector() - arc.Center.GetVector();
                b = arc.End.GetVector() - arc.Center.GetVector();
            }
            else
            {
                var first = GetCurve<SketchLine>(0);
                var second = GetCurve<SketchLine>(1);
                a = first.GetPoint(1) - first.GetPoint(0);
                b = second.GetPoint(1) - second.GetPoint(0);
            }
            Scalar sine = ExpVector.Cross(a, b).z;
            Scalar cosine = ExpVector.Dot(a, b);
            // The turn less the value, brought within a half turn either way, so that the residual
            // is smooth where the angle holds.
            double c = Math.Cos(targetValue), s = Math.Sin(targetValue);
            yield return Scalar.Atan2(sine * c - cosine * s, cosine * c + sine * s);
        }

        public override object Clone()
        {
            return new AngleConstraint(this);
        }
    }
}
