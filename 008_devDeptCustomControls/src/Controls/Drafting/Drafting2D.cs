using devDept.Eyeshot.Control;

namespace devDept.CustomControls.Controls.Drafting
{
    /// <summary>
    /// A design workspace for drawing in two dimensions: the sketcher control is built on it.
    /// </summary>
    public class Drafting2D : Design
    {
    }
}
