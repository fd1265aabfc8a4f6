using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The selection states of the sub-curves of a composite curve, one per instance seen through block references.</summary>
    public partial class CompositeCurve
    {
        internal List<SelectionInfoSubItems> SubCurvesSelectionInfo { get; } = new List<SelectionInfoSubItems>();

        public bool IsAnySubCurveSelected() => SelectionInfoSubItems.IsAnySelected(SubCurvesSelectionInfo);

        public void ClearSubCurvesSelectionForAllInstances() => SubCurvesSelectionInfo.Clear();
    }

    /// <summary>The selection states of the contours of a region, one per instance.</summary>
    public partial class Region
    {
        internal List<SelectionInfoSubItems> SubContoursSelectionInfo { get; } = new List<SelectionInfoSubItems>();

        public bool IsAnySubContourSelected() => SelectionInfoSubItems.IsAnySelected(SubContoursSelectionInfo);

        public void ClearSubContoursSelectionForAllInstances() => SubContoursSelectionInfo.Clear();
    }

    /// <summary>The selection states of the curves of a sketch, one per instance.</summary>
    public partial class SketchEntity
    {
        internal List<SelectionInfoSubItems> SketchCurvesSelectionInfo { get; } = new List<SelectionInfoSubItems>();
    }

    /// <summary>The faces of a solid picked so far (made on first pick) and their selection states, one per instance.</summary>
    public partial class Solid
    {
        private Mesh.FaceCollection _faces;

        internal List<SelectionInfoSubItems> FacesSelectionInfo { get; } = new List<SelectionInfoSubItems>();

        /// <summary>The faces picked; replacing them drops the face selections, which index into them.</summary>
        public Mesh.FaceCollection Faces
        {
            get => _faces;
            set
            {
                _faces = value;
                FacesSelectionInfo.Clear();
            }
        }

        /// <summary>Whether the inner sides of the solid take their own colors.</summary>
        public bool UseInnerColors { get; set; }
    }
}

namespace devDept.Eyeshot
{
    public partial class SelectionInfoSubItems
    {
        /// <summary>Makes the states of <paramref name="count"/> sub-items, none selected.</summary>
        internal void InitSubItems(int count) => SubItems = new SelectionInfo[count];
    }

    public partial class DrawForSelectionParams
    {
        /// <summary>Whether the pass picks the leaves inside the block references rather than the top entities.</summary>
        public bool LeafSelection { get; set; }

        /// <summary>Whether the pass picks the library's own entities (manipulator, view cube...).</summary>
        public bool InternalSelection { get; set; }

        /// <summary>Whether the pass picks the viewport's decorations (labels, toolbars...).</summary>
        public bool UiElementSelection { get; set; }

        /// <summary>The item each false color drawn stands for.</summary>
        public Dictionary<int, SelectedItem> IdItemsMap { get; set; } = new Dictionary<int, SelectedItem>();
    }
}
