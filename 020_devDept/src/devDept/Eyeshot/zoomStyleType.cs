namespace devDept.Eyeshot
{
    /// <summary>Where the mouse wheel zooms to.</summary>
    public enum zoomStyleType
    {
        AtCursorLocation,
        AtViewportCenter
    }
}
