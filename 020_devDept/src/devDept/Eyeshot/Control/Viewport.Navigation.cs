/*
 * Gives the viewport zoom and pan settings, each starting as a new object.
 */
namespace devDept.Eyeshot.Control
{
    public partial class Viewport
    {
        public ZoomSettings Zoom { get; set; } = new ZoomSettings();

        public PanSettings Pan { get; set; } = new PanSettings();
    }
}
