using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The visibility and selectability of each instance of an entity seen through block
    /// references (an assembly's components): an instance may be hidden or locked on its own; an
    /// instance without a state of its own takes the entity's <see cref="Visible"/> and
    /// <see cref="Selectable"/>, as the entity at the top of the scene does.
    /// </summary>
    public abstract partial class Entity
    {
        private List<(BlockReference[] path, bool value)> _instanceVisibility;

        private List<(BlockReference[] path, bool value)> _instanceSelectability;

        /// <summary>Whether this instance of the entity, under the block references given, is visible.</summary>
        public virtual bool GetVisibility(Stack<BlockReference> parents) => GetInstanceValue(_instanceVisibility, parents, Visible);

        /// <summary>Whether this instance of the entity, under the block references given, can be selected.</summary>
        public virtual bool GetSelectability(Stack<BlockReference> parents) => GetInstanceValue(_instanceSelectability, parents, Selectable);

        /// <summary>Shows or hides this instance (the entity itself when no block references are given).</summary>
        public void SetVisibility(bool visible, Stack<BlockReference> parents)
        {
            if (parents == null || parents.Count == 0)
                Visible = visible;
            else
                SetInstanceValue(ref _instanceVisibility, parents, visible);
        }

        /// <summary>Makes this instance selectable or not (the entity itself when no block references are given).</summary>
        public void SetSelectability(bool selectable, Stack<BlockReference> parents)
        {
            if (parents == null || parents.Count == 0)
                Selectable = selectable;
            else
                SetInstanceValue(ref _instanceSelectability, parents, selectable);
        }

        /// <summary>This instance takes the entity's visibility again.</summary>
        public void ClearVisibility(Stack<BlockReference> parents) => _instanceVisibility?.RemoveAll(i => SamePath(i.path, parents));

        /// <summary>This instance takes the entity's selectability again.</summary>
        public void ClearSelectability(Stack<BlockReference> parents) => _instanceSelectability?.RemoveAll(i => SamePath(i.path, parents));

        /// <summary>Every instance takes the entity's visibility again.</summary>
        public void ClearVisibilityForAllInstances() => _instanceVisibility = null;

        /// <summary>Every instance takes the entity's selectability again.</summary>
        public void ClearSelectabilityForAllInstances() => _instanceSelectability = null;

        /// <summary>No instance of the entity is selected any more, nor the entity itself.</summary>
        public void ClearSelectionForAllInstances()
        {
            _instanceSelectionInfo = null;
            Selected = false;
        }

        /// <summary>Whether the entity itself (at the top of the scene) is selected.</summary>
        public bool GetSelection() => GetSelection(null);

        /// <summary>Selects or deselects this instance (the entity itself when no block references are given).</summary>
        public void SetSelection(bool selected, Stack<BlockReference> parents = null)
        {
            SelectionInfo info = GetSelectionInfo(parents).SelectionInfo;
            if (selected)
                info.SetFlag(selectionStatusType.Permanent);
            else
                info.UnsetFlag(selectionStatusType.Permanent);
        }

        private static bool GetInstanceValue(List<(BlockReference[] path, bool value)> states, Stack<BlockReference> parents, bool own)
        {
            if (states == null || parents == null || parents.Count == 0)
                return own;
            foreach (var state in states)
                if (SamePath(state.path, parents))
                    return state.value;
            return own;
        }

        private static void SetInstanceValue(ref List<(BlockReference[] path, bool value)> states, Stack<BlockReference> parents, bool value)
        {
            states ??= new List<(BlockReference[] path, bool value)>();
            states.RemoveAll(i => SamePath(i.path, parents));
            states.Add((parents.ToArray(), value));
        }

        private static bool SamePath(BlockReference[] path, Stack<BlockReference> parents)
        {
            return parents != null && path.Length == parents.Count && path.SequenceEqual(parents, ReferenceEqualityComparer<BlockReference>.Default);
        }

        private sealed class ReferenceEqualityComparer<T> : IEqualityComparer<T> where T : class
        {
            public static readonly ReferenceEqualityComparer<T> Default = new ReferenceEqualityComparer<T>();

            public bool Equals(T x, T y) => ReferenceEquals(x, y);

            public int GetHashCode(T obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }
    }
}
