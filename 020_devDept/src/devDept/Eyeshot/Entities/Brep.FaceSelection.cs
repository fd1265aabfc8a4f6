using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>Selects or deselects a face of the outer shell for the instance that the parents place.</summary>
        public void SetFaceSelection(int faceIndex, bool status, Stack<BlockReference> parents = null)
        {
            SelectionInfoSubItems.SetSelectionCore(selectionFilterType.Face, faceIndex, status, this, Faces, FacesSelectionInfo, parents);
        }

        /// <summary>Clears the face selection of the instance that the parents place; the other instances keep theirs.</summary>
        public void ClearFacesSelection(Stack<BlockReference> parents = null)
        {
            int idx = SelectedItemBase.FindInstanceIndex<SelectionInfoSubItems>(new SelectionInfoSubItems(parents, this), FacesSelectionInfo);
            if (idx > -1)
            {
                FacesSelectionInfo.RemoveAt(idx);
                isDirtyForFlattenTree = true;
            }
        }
    }
}
