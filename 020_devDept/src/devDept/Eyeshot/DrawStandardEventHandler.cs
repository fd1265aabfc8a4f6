namespace devDept.Eyeshot
{
    /// <summary>Draws an entity the standard way (what the selected faces are drawn over).</summary>
    internal delegate void DrawStandardEventHandler(DrawParams data);
}
