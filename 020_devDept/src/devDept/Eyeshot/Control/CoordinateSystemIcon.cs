namespace devDept.Eyeshot.Control
{
    /// <summary>The axes icon drawn in a corner of the viewport.</summary>
    public partial class CoordinateSystemIcon : ViewportElement { }
}
