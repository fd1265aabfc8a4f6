/*
 * Holds the distance from the first sketch point to the second at the target value of the
 * ValueConstraint base. An optional axis kind picks which part of the gap is held; it is copied on
 * clone and kept as an optional Axis attribute in the sketch's XML.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// Holds the distance between two points: along the sketch's X axis (horizontal), its Y axis
    /// (vertical), both signed as the points lie, or straight (aligned) when no axis is given.
    /// </summary>
    [Serializable]
    public class PointsDistanceConstraint : ValueConstraint
    {
        internal AxisKind? axisKind;

        /// <summary>An empty constraint, filled in by the sketch's file reader.</summary>
        internal PointsDistanceConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal PointsDistanceConstraint(ConstraintSketch sketch, SketchPoint first, SketchPoint second, AxisKind? axis) : base(sketch)
        {
            AddCurve(first);
            AddCurve(second);
            axisKind = axis;
        }

        protected PointsDistanceConstraint(PointsDistanceConstraint another) : base(another)
        {
            axisKind = another.axisKind;
        }

        protected PointsDistanceConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        internal override IEnumerable<Scalar> GetResiduals()
        {
            // The gap runs from point 0 to point 1, so its parts are signed: a first point at (5,
            // 0) and a second at (2, 0) give gap.x = -3, and OX with target 3 then leaves -6.
            ExpVector gap = GetCurve<SketchPoint>(1).GetVector() - GetCurve<SketchPoint>(0).GetVector();
            switch (axisKind)
            {
                case AxisKind.OX:
                    yield return gap.x - (Scalar)targetValue;
                    break;
                case AxisKind.OY:
                    yield return gap.y - (Scalar)targetValue;
                    break;
                default:
                    // Any kind other than OX and OY, null included, holds the unsigned length.
                    yield return gap.Length() - (Scalar)targetValue;
                    break;
            }
        }

        internal override void WriteXmlAttributes(System.Xml.XmlTextWriter writer)
        {
            base.WriteXmlAttributes(writer);
            if (axisKind.HasValue)
                writer.WriteAttributeString("Axis", axisKind.Value.ToString());
        }

        internal override void ReadXmlAttributes(System.Xml.XmlNode node)
        {
            base.ReadXmlAttributes(node);
            var axis = node.Attributes["Axis"];
            // With no Axis attribute the kind reads back as null; a value that names no AxisKind
            // member makes Enum.Parse throw.
            axisKind = axis == null ? (AxisKind?)null : (AxisKind)Enum.Parse(typeof(AxisKind), axis.Value);
        }

        public override object Clone()
        {
            return new PointsDistanceConstraint(this);
        }
    }
}
