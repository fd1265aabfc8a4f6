using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A geometric constraint between curves of a constraint sketch. It names its curves by id, so
    /// a copy of the sketch finds the copies of them, and its residuals are the equations it
    /// brings to the solver.
    /// </summary>
    [Serializable]
    public abstract partial class Constraint : SketchItem
    {
        private List<Id> entities = new List<Id>();

        /// <summary>
        /// A new constraint, registered in the sketch.
        /// </summary>
        internal Constraint(ConstraintSketch sketch) : base(sketch)
        {
            sketch?.AddConstraint(this);
        }

        internal Constraint(Constraint another) : base(another)
        {
            entities = another.entities.ToList();
        }

        internal Constraint(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            entities = (List<Id>)info.GetValue("Entities", typeof(List<Id>));
        }

        /// <summary>
        /// The sketch of the constraint.
        /// </summary>
        internal ConstraintSketch GetOwnerSketch()
        {
            return GetSketch();
        }

        /// <summary>
        /// Adds a curve to the constraint, and the constraint to the curve.
        /// </summary>
        internal void AddCurve<T>(T curve) where T : SketchCurve
        {
            entities.Add(curve.GetItemId());
            curve.InternalConstraints.Add(this);
        }

        /// <summary>
        /// The constraint's curve at index.
        /// </summary>
        internal SketchCurve GetCurve(int index)
        {
            return GetSketch().FindCurve(entities[index]);
        }

        /// <summary>
        /// The constraint's curve at index, as the kind the constraint needs.
        /// </summary>
        internal T GetCurve<T>(int index) where T : SketchCurve
        {
            return (T)GetCurve(index);
        }

        /// <summary>
        /// Puts another curve at index.
        /// </summary>
        internal void SetCurve(int index, SketchCurve curve)
        {
            GetCurve(index)?.InternalConstraints.Remove(this);
            entities[index] = curve.GetItemId();
            curve.InternalConstraints.Add(this);
        }

        internal IEnumerable<Id> GetEntityIds()
        {
            return entities;
        }

        /// <summary>
        /// Names the curves by id, for a constraint read back before its sketch.
        /// </summary>
        internal void SetEntityIds(IEnumerable<Id> ids)
        {
            entities = ids.ToList();
        }

        internal IEnumerable<SketchCurve> GetEntities()
        {
            return entities.Select(id => GetSketch().FindCurve(id));
        }

        /// <summary>
        /// The residuals: each is zero when the constraint holds.
        /// </summary>
        internal abstract IEnumerable<Scalar> GetResiduals();

        internal override IEnumerable<Scalar> GetEquations()
        {
            return GetResiduals();
        }

        internal override IEnumerable<Param> GetParameters()
        {
            return Enumerable.Empty<Param>();
        }

        /// <summary>
        /// The same kind of constraint between two other curves; null for a constraint that is not
        /// made of two curves.
        /// </summary>
        internal virtual Constraint CreateInstance(SketchCurve a, SketchCurve b = null)
        {
            return null;
        }

        /// <summary>
        /// The saved form of the constraint. Only the kinds that have one override this.
        /// </summary>
        public virtual devDept.Serialization.SketchItemSurrogate ConvertToSurrogate()
        {
            throw new NotSupportedException(GetType().Name);
        }

        /// <summary>
        /// Takes the constraint out of its curves and its sketch.
        /// </summary>
        internal void Destroy()
        {
            var sketch = GetSketch();
            if (sketch != null)
            {
                foreach (var curve in GetEntities())
                    curve?.InternalConstraints.Remove(this);
                sketch.RemoveItem(this);
            }
        }

        public void WriteXml(XmlTextWriter writer)
        {
            WriteXml(writer, "Constraint");
        }

        internal override void WriteXmlAttributes(XmlTextWriter writer)
        {
            writer.WriteAttributeString("Entities", string.Join(" ", entities.Select(id => id.value)));
        }

        internal override void ReadXmlAttributes(XmlNode node)
        {
            entities.Clear();
            foreach (var value in node.Attributes["Entities"].Value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var curve = GetSketch().FindCurve(new Id(int.Parse(value)));
                if (curve != null)
                    AddCurve(curve);
            }
        }

        internal static Constraint Create(string type, ConstraintSketch sketch)
        {
            return Create<Constraint>(type, sketch);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Entities", entities);
        }
    }
}
