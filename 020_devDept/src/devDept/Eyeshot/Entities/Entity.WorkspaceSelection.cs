using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The selection and visibility state the workspace keeps on an entity: the selection flags of the
    /// entity at the top of the scene (<see cref="_selectionInfo"/>, which <see cref="Selected"/> reads
    /// and writes) and of each instance of it seen through block references, and the visibility and
    /// frustum tests of the drawing and picking passes.
    /// </summary>
    public abstract partial class Entity
    {
        private SelectionInfoItem _ownSelectionInfo;

        /// <summary>The selection flags of the entity at the top of the scene (a copy of the entity starts unselected).</summary>
        internal SelectionInfoItem _selectionInfo
        {
            get
            {
                if (_ownSelectionInfo == null || !ReferenceEquals(_ownSelectionInfo.Item, this))
                    _ownSelectionInfo = new SelectionInfoItem(null, this);
                return _ownSelectionInfo;
            }
        }

        private List<SelectionInfoItem> _instanceSelectionInfo;

        /// <summary>The selection flags of the instances of the entity seen through block references.</summary>
        internal List<SelectionInfoItem> InstanceSelectionInfo => _instanceSelectionInfo ?? (_instanceSelectionInfo = new List<SelectionInfoItem>());

        /// <summary>True when an instance of the entity, seen through block references, is selected.</summary>
        internal bool IsAnyInstanceSelected()
        {
            foreach (SelectionInfoItem info in InstanceSelectionInfo)
                if (info.SelectionInfo._selectionStatus != selectionStatusType.None)
                    return true;
            return false;
        }

        /// <summary>The selection flags of the instance seen through the block references given (the entity's own at the top; made on first use).</summary>
        internal SelectionInfoItem GetSelectionInfo(Stack<BlockReference> parents)
        {
            if (parents == null || parents.Count == 0)
                return _selectionInfo;
            return SelectionInfoItemBase.FindInstanceOrCreate(new Stack<BlockReference>(parents.Reverse()), this, null, InstanceSelectionInfo, 0);
        }

        /// <summary>Whether the instance is selected, under the block references given.</summary>
        public virtual bool GetSelection(Stack<BlockReference> parents)
        {
            if (parents == null || parents.Count == 0)
                return Selected;
            SelectionInfoItem info = SelectionInfoItemBase.FindInstance(parents, this, null, InstanceSelectionInfo);
            return info != null && info.SelectionInfo.IsFlagSet(selectionStatusType.Permanent);
        }

        /// <summary>Whether the entity can be selected: selectable, on a visible layer and, unless locked ones count, on an unlocked one.</summary>
        internal bool IsSelectable(LayerKeyedCollection layers, bool includeLocked)
        {
            if (!Selectable)
                return false;
            if (layers == null || LayerName == null || !layers.TryGetValue(LayerName, out Layer layer))
                return true;
            return layer.Visible && (includeLocked || !layer.Locked);
        }

        /// <summary>Whether the instance, under the block references given, is visible: itself and its layer (an attribute reference also by the mode).</summary>
        internal virtual bool IsVisible(Stack<BlockReference> parents, LayerKeyedCollection layers, attributeReferenceVisibilityType attributeReferenceVisibility)
            => GetVisibility(parents) && IsVisible(layers);

        /// <summary>
        /// Whether the instance is drawn: at the top of the scene, what the last visibility pass found
        /// (<see cref="visibleAndInFrustum"/>); inside a block, its visibility there.
        /// </summary>
        internal bool IsVisibleAndInFrustum(Stack<BlockReference> parents, LayerKeyedCollection layers, attributeReferenceVisibilityType attributeReferenceVisibility)
        {
            if (parents == null || parents.Count == 0)
                return visibleAndInFrustum;
            return IsVisible(parents, layers, attributeReferenceVisibility);
        }

        /// <summary>Whether the bounding box (moved by the block references walked) is at least partly inside the frustum; true with no frustum or no box.</summary>
        internal virtual bool IsInFrustum(FrustumParams data)
        {
            if (data?.Frustum == null)
                return true;
            GetBoundingBox(out Point3D min, out Point3D max);
            if (min == null || max == null)
                return true;
            var corners = new Point3D[8];
            for (int i = 0; i < 8; i++)
            {
                var p = new Point3D((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z);
                corners[i] = data.Transformation != null ? data.Transformation * p : p;
            }
            foreach (PlaneEquation plane in data.Frustum)
            {
                bool allOutside = true;
                foreach (Point3D p in corners)
                {
                    if (plane.ValueAt(p) >= 0)
                    {
                        allOutside = false;
                        break;
                    }
                }
                if (allOutside)
                    return false;
            }
            return true;
        }

        /// <summary>The color of the instance: by parent, that of the block references it is seen through (outermost first).</summary>
        internal Color GetColorRecursively(Stack<BlockReference> parents, LayerKeyedCollection layers, IWorkspace workspace)
        {
            Color? parentColor = null;
            if (parents != null)
                foreach (BlockReference parent in parents.Reverse())
                    parentColor = parent.GetColor(layers, parentColor);
            return GetColor(layers, parentColor);
        }

        /// <summary>
        /// Clears the flag from the sub-items (faces, edges, vertices, curves) of one instance of an item and
        /// gives those that had it, as selected sub-items of the kind asked (faces with their shell's index).
        /// </summary>
        internal static List<SelectedSubItem> ClearChildrenItemsSelection<T>(selectionStatusType selectionStatus, Stack<BlockReference> parents, ISelectableItem item, SelectionInfo[] subItems, int shellIndex) where T : SelectedSubItem, new()
        {
            var result = new List<SelectedSubItem>();
            if (subItems == null)
                return result;
            for (int i = 0; i < subItems.Length; i++)
            {
                if (!subItems[i].IsFlagSet(selectionStatus))
                    continue;
                subItems[i].UnsetFlag(selectionStatus);
                var subItem = new T { Item = item, Parents = parents ?? new Stack<BlockReference>(), Index = i };
                if (subItem is SelectedFace face)
                    face.ShellIndex = shellIndex;
                result.Add(subItem);
            }
            return result;
        }

        /// <summary>The decimal digits of a non-negative number, the most significant first (the overlay draws them one by one).</summary>
        internal static int[] GetDigits(int value)
        {
            value = Math.Abs(value);
            var digits = new List<int>();
            do
            {
                digits.Insert(0, value % 10);
                value /= 10;
            }
            while (value > 0);
            return digits.ToArray();
        }
    }
}
