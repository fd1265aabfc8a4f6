namespace devDept.Eyeshot
{
    /// <summary>
    /// A drawing (sheets of views) that a DWG export may be linked to. Nothing in this build
    /// implements it: the drawing workspace is a viewport.
    /// </summary>
    public interface IDrawing
    {
    }
}
