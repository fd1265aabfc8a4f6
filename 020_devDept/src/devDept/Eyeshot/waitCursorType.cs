namespace devDept.Eyeshot
{
    /// <summary>When the wait cursor is shown during regeneration.</summary>
    public enum waitCursorType
    {
        Last,
        Never,
        On,
        RegenAndBoundingBox,
        RegenOnly
    }
}
