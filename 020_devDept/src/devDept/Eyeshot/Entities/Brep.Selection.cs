using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>The kind of sub-item (face, edge, vertex) the selection of this solid is on.</summary>
        public selectionFilterType SelectionMode
        {
            get => selectionFilter;
            set => selectionFilter = value;
        }

        /// <summary>Selection state of the faces, one entry per selected instance.</summary>
        internal List<SelectionInfoSubItems> FacesSelectionInfo => faceSubItemSelections;

        /// <summary>Selection state of the inner shells' faces, one entry per selected instance.</summary>
        internal List<SelectionInfoSubItemsArray> InnerFacesSelectionInfo => subItemArraySelections;

        /// <summary>Selection state of the edges, one entry per selected instance.</summary>
        internal List<SelectionInfoSubItems> EdgesSelectionInfo => edgeSubItemSelections;

        /// <summary>Selection state of the vertices, one entry per selected instance.</summary>
        internal List<SelectionInfoSubItems> VerticesSelectionInfo => subItemSelections;

        /// <summary>Whether a face, of the outer or of an inner shell, of any instance is selected.</summary>
        public bool IsAnyFaceSelected()
        {
            if (SelectionInfoSubItems.IsAnySelected(FacesSelectionInfo))
                return true;
            foreach (SelectionInfoSubItemsArray info in InnerFacesSelectionInfo)
                if (info.SubItems != null)
                    foreach (SelectionInfo[] shell in info.SubItems)
                        if (HasSelectedItems(shell))
                            return true;
            return false;
        }

        /// <summary>Whether an edge of any instance is selected.</summary>
        public bool IsAnyEdgeSelected() => SelectionInfoSubItems.IsAnySelected(EdgesSelectionInfo);

        /// <summary>Whether a vertex of any instance is selected.</summary>
        public bool IsAnyVertexSelected() => SelectionInfoSubItems.IsAnySelected(VerticesSelectionInfo);

        /// <summary>Clears the face selection of every instance.</summary>
        public void ClearFacesSelectionForAllInstances()
        {
            FacesSelectionInfo.Clear();
            InnerFacesSelectionInfo.Clear();
        }
    }
}
