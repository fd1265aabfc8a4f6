using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A constraint that holds a measure (a distance, a length, a radius) at a value.
    /// </summary>
    [Serializable]
    public abstract class ValueConstraint : Constraint
    {
        /// <summary>
        /// The value the measure is held at.
        /// </summary>
        internal double targetValue;

        internal ValueConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal ValueConstraint(ValueConstraint another) : base(another)
        {
            targetValue = another.targetValue;
        }

        internal ValueConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            targetValue = info.GetDouble("Value");
        }

        /// <summary>
        /// Takes the value from the curves as they stand, so that the new constraint moves
        /// nothing: the residual is the measure less the value.
        /// </summary>
        internal void TakeCurrentValue()
        {
            targetValue = 0;
            targetValue = GetResiduals().First().Evaluate();
        }

        internal override void WriteXmlAttributes(XmlTextWriter writer)
        {
            base.WriteXmlAttributes(writer);
            writer.WriteAttributeString("Value", targetValue.ToString("R", CultureInfo.InvariantCulture));
        }

        internal override void ReadXmlAttributes(XmlNode node)
        {
            base.ReadXmlAttributes(node);
            targetValue = double.Parse(node.Attributes["Value"].Value, CultureInfo.InvariantCulture);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Value", targetValue);
        }
    }
}
