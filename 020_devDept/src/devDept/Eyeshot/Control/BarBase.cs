using System.Drawing;

namespace devDept.Eyeshot.Control
{
    /// <summary>A strip drawn over the viewport (the toolbars): the renderer draws it in its bounds.</summary>
    public partial class BarBase
    {
        public bool Visible { get; set; } = true;

        /// <summary>Where the strip stands in the viewport, in pixels.</summary>
        public Rectangle Bounds { get; set; } = Rectangle.Empty;

        /// <summary>True when the point lies on the visible strip.</summary>
        public bool Contains(Point location) => Visible && Bounds.Contains(location);
    }
}
