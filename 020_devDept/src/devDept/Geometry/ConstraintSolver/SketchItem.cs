using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// A curve or a constraint of a constraint sketch: it brings unknowns (parameters) and
    /// equations to the solver.
    /// </summary>
    [Serializable]
    public abstract class SketchItem : SketchBase
    {
        [NonSerialized]
        private ConstraintSketch sketch;

        private Id itemId;

        /// <summary>
        /// A new item of the sketch, with a fresh id. With a null sketch (an item read back from
        /// its surrogate) the id comes later.
        /// </summary>
        internal SketchItem(ConstraintSketch sketch)
        {
            this.sketch = sketch;
            if (sketch != null)
                itemId = sketch.Ids.Next();
        }

        /// <summary>
        /// A copy keeps the id, so that its sketch's copy finds it under the same key.
        /// </summary>
        internal SketchItem(SketchItem another) : base(another)
        {
            itemId = another.itemId;
            sketch = another.sketch;
        }

        internal SketchItem(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            itemId = (Id)info.GetValue("Id", typeof(Id));
        }

        internal ConstraintSketch GetSketch()
        {
            return sketch;
        }

        internal void SetSketch(ConstraintSketch value)
        {
            sketch = value;
        }

        internal override Id GetItemId()
        {
            return itemId;
        }

        internal override void SetItemId(Id value)
        {
            itemId = value;
        }

        internal override SketchBase GetOwner()
        {
            return sketch;
        }

        /// <summary>
        /// The unknowns this item brings to the solver.
        /// </summary>
        internal abstract IEnumerable<Param> GetParameters();

        /// <summary>
        /// The equations this item brings to the solver, each zero when it holds.
        /// </summary>
        internal abstract IEnumerable<Scalar> GetEquations();

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Id", itemId);
        }

        /// <summary>
        /// Writes the item as an element named kind, with its type and id; the derived types add
        /// their own attributes.
        /// </summary>
        internal void WriteXml(XmlTextWriter writer, string kind)
        {
            writer.WriteStartElement(kind);
            writer.WriteAttributeString("Type", GetType().Name);
            writer.WriteAttributeString("Id", itemId.value.ToString());
            WriteXmlAttributes(writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads back what <see cref="WriteXml(XmlTextWriter, string)"/> wrote. The id read
        /// replaces the one given at creation.
        /// </summary>
        public void ReadXml(XmlNode node)
        {
            itemId = new Id(int.Parse(node.Attributes["Id"].Value));
            if (sketch != null && sketch.Ids.Counter < itemId.value)
                sketch.Ids.Counter = itemId.value;
            ReadXmlAttributes(node);
        }

        internal abstract void WriteXmlAttributes(XmlTextWriter writer);

        internal abstract void ReadXmlAttributes(XmlNode node);

        /// <summary>
        /// Makes the item of the named type of this namespace, through its constructor that takes
        /// the sketch.
        /// </summary>
        internal static T Create<T>(string type, ConstraintSketch sketch) where T : SketchItem
        {
            var itemType = typeof(SketchItem).Assembly.GetType(typeof(SketchItem).Namespace + "." + type, true);
            return (T)Activator.CreateInstance(itemType, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new object[] { sketch }, null);
        }
    }
}
