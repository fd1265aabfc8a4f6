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
        internal double ahwk;

        internal ValueConstraint(ConstraintSketch sketch) : base(sketch)
        {
        }

        internal ValueConstraint(ValueConstraint another) : base(another)
        {
            ahwk = another.ahwk;
        }

        internal ValueConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            ahwk = info.GetDouble("Value");
        }

        /// <summary>
        /// Takes the value from the curves as they stand, so that the new constraint moves
        /// nothing: the residual is the measure less the value.
        /// </summary>
        internal void ahwp()
        {
            ahwk = 0;
            ahwk = GetResiduals().First().Evaluate();
        }

        internal override void WriteXmlAttributes(XmlTextWriter writer)
        {
            base.WriteXmlAttributes(writer);
            writer.WriteAttributeString("Value", ahwk.ToString("R", CultureInfo.InvariantCulture));
        }

        internal override void ReadXmlAttributes(XmlNode node)
        {
            base.ReadXmlAttributes(node);
            ahwk = double.Parse(node.Attributes["Value"].Value, CultureInfo.InvariantCulture);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Value", ahwk);
        }
    }
}
