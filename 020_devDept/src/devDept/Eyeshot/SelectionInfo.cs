namespace devDept.Eyeshot
{
    /// <summary>The selection flags of one item or sub-item.</summary>
    internal partial struct SelectionInfo
    {
        internal selectionStatusType _selectionStatus;

        internal bool IsFlagSet(selectionStatusType flag) => (_selectionStatus & flag) != 0;

        internal void SetFlag(selectionStatusType flag) => _selectionStatus |= flag;

        internal void UnsetFlag(selectionStatusType flag) => _selectionStatus &= ~flag;

        internal void InvertFlag(selectionStatusType flag) => _selectionStatus ^= flag;

        /// <summary>The flag a selection sets: temporary while it is in progress, else permanent.</summary>
        internal static selectionStatusType GetSelectionFlag(bool temporary) => temporary ? selectionStatusType.Temporary : selectionStatusType.Permanent;
    }
}
