using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>
    /// An item picked in a viewport (an entity, a label, a face...), with the block references it is
    /// reached through, outermost at the bottom of the stack. Two selected items are equal when they
    /// name the same item through the same references.
    /// </summary>
    public partial class SelectedItem : SelectedItemBase
    {
        public SelectedItem(ISelectableItem item)
        {
            Item = item;
            Parents = new Stack<BlockReference>();
        }

        public SelectedItem(Stack<BlockReference> parents, ISelectableItem item)
        {
            Item = item;
            Parents = parents ?? new Stack<BlockReference>();
        }

        public bool HasParents() => Parents != null && Parents.Count > 0;

        /// <summary>Selects or deselects the item when it is an entity.</summary>
        public virtual void Select(bool value)
        {
            if (Item is Entity entity)
                entity.Selected = value;
        }

        public bool Equals(SelectedItem other)
        {
            if (other == null || !Equals(Item, other.Item))
                return false;
            if (Parents.Count != other.Parents.Count)
                return false;
            using (var a = Parents.GetEnumerator())
            using (var b = other.Parents.GetEnumerator())
                while (a.MoveNext() && b.MoveNext())
                    if (!ReferenceEquals(a.Current, b.Current))
                        return false;
            return true;
        }

        public override bool Equals(object obj) => Equals(obj as SelectedItem);

        public override int GetHashCode() => Item == null ? 0 : Item.GetHashCode();
    }
}
