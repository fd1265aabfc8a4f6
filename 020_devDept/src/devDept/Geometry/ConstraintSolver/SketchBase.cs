using System;
using System.Runtime.Serialization;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// The base of a constraint sketch and of the items in it: each has an id, an owner and a deep
    /// copy, and is saved by its serialization data.
    /// </summary>
    [Serializable]
    public abstract class SketchBase : ISketchBase, ISerializable, ICloneable
    {
        internal SketchBase()
        {
        }

        internal SketchBase(SketchBase another)
        {
        }

        internal SketchBase(SerializationInfo info, StreamingContext context)
        {
        }

        internal abstract Id GetItemId();

        internal abstract void SetItemId(Id value);

        /// <summary>
        /// The sketch that holds this item, or null for a sketch.
        /// </summary>
        internal abstract SketchBase GetOwner();

        /// <summary>
        /// The item with the given id, this one included.
        /// </summary>
        internal virtual ISketchBase FindItem(Id id)
        {
            return Equals(GetItemId(), id) ? this : null;
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }

        public abstract object Clone();
    }
}
