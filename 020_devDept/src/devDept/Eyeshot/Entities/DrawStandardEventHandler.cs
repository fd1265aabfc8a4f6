namespace devDept.Eyeshot.Entities
{
    /// <summary>Draws an entity the standard way (its compiled graphics, no sub-item highlighted).</summary>
    public delegate void DrawStandardEventHandler(DrawParams data);
}
