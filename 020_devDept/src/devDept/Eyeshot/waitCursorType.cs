namespace devDept.Eyeshot.Control
{
    /// <summary>When the wait cursor is shown during regeneration.</summary>
    public enum waitCursorType
    {
        Last,
        Never,
        /// <summary>No wait cursor (the same as <see cref="Never"/>).</summary>
        None = Never,
        Off = Never,
        Disable = Never,
        On,
        RegenAndBoundingBox,
        RegenOnly
    }
}
