using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>Whether this instance of the entity (under the block references given; the entity itself at the top) has the status.</summary>
        internal virtual bool IsSelected(Stack<BlockReference> parents, selectionStatusType selectionStatus)
        {
            if (parents == null || parents.Count == 0)
                return _selectionInfo.SelectionInfo.IsFlagSet(selectionStatus);
            SelectionInfoItem info = SelectionInfoItemBase.FindInstance(parents, this, null, InstanceSelectionInfo);
            return info != null && info.SelectionInfo.IsFlagSet(selectionStatus);
        }

        /// <summary>True when parts of the entity, rather than the whole, are what is selected (an entity without parts: never).</summary>
        protected internal virtual bool SelectedInternal() => false;

        /// <summary>The number of parts that can be selected in the entity.</summary>
        internal virtual int GetSubItemCount() => 0;

        /// <summary>The selection states of the faces, per instance (none for an entity without faces).</summary>
        internal virtual List<SelectionInfoSubItems> GetFaceSelectionInfos() => null;

        /// <summary>Clears the status from the faces of every instance.</summary>
        internal virtual void ClearSelectionFaces(selectionStatusType selectionStatus) { }

        /// <summary>Clears the status from the faces of one instance and gives the faces that had it (none here).</summary>
        internal virtual List<SelectedSubItem> ClearSelectionFaces(Stack<BlockReference> parents, selectionStatusType selectionStatus) => new List<SelectedSubItem>();

        /// <summary>Draws the faces in their false colors, for selection (an entity without faces has none).</summary>
        protected internal virtual void DrawForSelectionFaces(DrawForSelectionParams data) { }

        /// <summary>Sets the color of the whole entity for a selection drawing; the renderer stand-in has no color to set.</summary>
        internal static void SetEntityColorForSelection(DrawParams data) { }

        /// <summary>Sets the selection color for a selection drawing; the renderer stand-in has no color to set.</summary>
        internal static void SetSelectionColorForSelection(DrawParams data) { }

        /// <summary>The pieces the entity is written as to an IGES file (none for an entity that has no such form).</summary>
        internal virtual EntityBase[] GetRenderBatches() => new EntityBase[0];

        /// <summary>The entity's IGES pieces, as written for a block definition (none here).</summary>
        internal virtual EntityBase[] CreateBlockEntities() => new EntityBase[0];

        /// <summary>Numbers the entity's IGES pieces from <paramref name="index"/> on and adds them to the list written.</summary>
        internal virtual void ExportBatches(IList<EntityBase> list, BlockKeyedCollection blocks, ref int index)
        {
            foreach (EntityBase item in GetRenderBatches())
            {
                item.LinkChildren(ref index, LayerName);
                item.AssignPosition(ref index);
                item.AddTo(list);
            }
        }

        /// <summary>Numbers the entity's IGES pieces of a block definition and adds them to the list written.</summary>
        internal virtual void AddToBlockEntities(IList<EntityBase> entities, BlockKeyedCollection blocks, ref int handle)
        {
            foreach (EntityBase item in CreateBlockEntities())
            {
                item.LinkChildren(ref handle, LayerName);
                item.AssignPosition(ref handle);
                item.AddTo(entities);
            }
        }

        /// <summary>The STEP items the entity is written as, in the given color (none for an entity that has no such form).</summary>
        internal virtual EntryBase[] ToExportItems(Color defaultColor, Dictionary<string, List<EntryBase>> itemsByColor, linearUnitsType linearUnits) => new EntryBase[0];

        /// <summary>The STEP items the entity is written as within an assembly (those of <see cref="ToExportItems"/>).</summary>
        internal virtual EntryBase[] GetTranslationBlocks(Color color, Dictionary<string, List<EntryBase>> itemsByColor, linearUnitsType linearUnits) => ToExportItems(color, itemsByColor, linearUnits);
    }
}
