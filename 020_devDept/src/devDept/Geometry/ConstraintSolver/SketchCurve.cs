using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A curve of a constraint sketch (a point, a line, a circle...). Its parameters are the
    /// unknowns; a curve made of other curves (a line of its end points) holds them as sub-curves,
    /// which sit in the sketch too.
    /// </summary>
    [Serializable]
    public abstract class SketchCurve : SketchItem
    {
        /// <summary>
        /// A fixed curve brings no unknowns and stops the search for connected items.
        /// </summary>
        internal bool Fixed;

        /// <summary>
        /// A construction curve helps to constrain the others and makes no profile.
        /// </summary>
        internal bool Construction;

        internal SketchCurve ParentCurve;

        internal List<Constraint> InternalConstraints = new List<Constraint>();

        [NonSerialized]
        private Entity entity;

        /// <summary>
        /// A new curve, registered in the sketch.
        /// </summary>
        internal SketchCurve(ConstraintSketch sketch) : base(sketch)
        {
            sketch?.AddCurve(this);
        }

        /// <summary>
        /// A copy for the sketch's copy: the constraints are set by the sketch after it.
        /// </summary>
        internal SketchCurve(SketchCurve another) : base(another)
        {
            Fixed = another.Fixed;
            Construction = another.Construction;
        }

        internal SketchCurve(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Fixed = info.GetBoolean("Fixed");
            Construction = info.GetBoolean("Construction");
            ParentCurve = (SketchCurve)info.GetValue("ParentCurve", typeof(SketchCurve));
            InternalConstraints = (List<Constraint>)info.GetValue("Constraints", typeof(List<Constraint>));
        }

        /// <summary>
        /// The constraints that name this curve.
        /// </summary>
        internal IEnumerable<Constraint> Constraints
        {
            get { return InternalConstraints; }
        }

        /// <summary>
        /// The curves this one is made of.
        /// </summary>
        internal virtual IEnumerable<SketchCurve> SubCurves
        {
            get { return Enumerable.Empty<SketchCurve>(); }
        }

        /// <summary>
        /// The points of the curve, which spread a solve to the curves joined to them.
        /// </summary>
        internal virtual IEnumerable<SketchPoint> GetPoints()
        {
            return SubCurves.OfType<SketchPoint>();
        }

        /// <summary>
        /// The entity that draws this curve in its sketch entity.
        /// </summary>
        internal Entity GetEntity()
        {
            return entity;
        }

        internal void SetEntity(Entity value)
        {
            entity = value;
        }

        /// <summary>
        /// The radius of a circular curve.
        /// </summary>
        internal virtual Scalar GetRadius()
        {
            throw new NotSupportedException(GetType().Name);
        }

        internal override IEnumerable<Scalar> GetEquations()
        {
            return Enumerable.Empty<Scalar>();
        }

        /// <summary>
        /// Takes the curve out of its sketch with its sub-curves and the constraints that name it.
        /// </summary>
        internal void Destroy()
        {
            foreach (var constraint in InternalConstraints.ToList())
                constraint.Destroy();
            foreach (var child in SubCurves)
                child.Destroy();
            GetSketch()?.RemoveItem(this);
        }

        public void WriteXml(XmlTextWriter writer)
        {
            WriteXml(writer, "Curve");
        }

        internal override void WriteXmlAttributes(XmlTextWriter writer)
        {
            writer.WriteAttributeString("Construction", Construction.ToString());
            writer.WriteAttributeString("Fixed", Fixed.ToString());
            var values = GetParameters().Select(p => p.GetValue().ToString("R", System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteAttributeString("Values", string.Join(" ", values));
            foreach (var child in SubCurves)
                child.WriteXml(writer);
        }

        internal override void ReadXmlAttributes(XmlNode node)
        {
            if (node.Attributes["Fixed"] != null)
                Fixed = bool.Parse(node.Attributes["Fixed"].Value);
            var values = node.Attributes["Values"].Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int index = 0;
            foreach (var parameter in GetParameters())
                parameter.SetValue(double.Parse(values[index++], System.Globalization.CultureInfo.InvariantCulture));
            var children = SubCurves.ToList();
            int childIndex = 0;
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name == "Curve" && childIndex < children.Count)
                    children[childIndex++].ReadXml(childNode);
            }
        }

        internal static SketchCurve Create(string type, ConstraintSketch sketch)
        {
            return Create<SketchCurve>(type, sketch);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Fixed", Fixed);
            info.AddValue("Construction", Construction);
            info.AddValue("ParentCurve", ParentCurve);
            info.AddValue("Constraints", InternalConstraints);
        }
    }
}
