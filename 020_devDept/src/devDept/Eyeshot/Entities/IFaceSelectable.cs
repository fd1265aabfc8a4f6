namespace devDept.Eyeshot.Entities
{
    /// <summary>An entity whose faces can be selected one by one.</summary>
    public interface IFaceSelectable
    {
        /// <summary>The kind of sub-item the entity's selection is on.</summary>
        selectionFilterType SelectionMode { get; set; }

        /// <summary>Whether a face of any instance is selected.</summary>
        bool IsAnyFaceSelected();

        /// <summary>Clears the face selection of every instance.</summary>
        void ClearFacesSelectionForAllInstances();
    }
}
