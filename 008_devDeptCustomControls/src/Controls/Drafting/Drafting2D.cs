using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Drafting
{
    /// <summary>
    /// A design workspace for drawing in two dimensions: the sketcher control is built on it. It
    /// adds what the sketch tools ask of the workspace: the mouse capture while a tool drags and
    /// the drawing's units.
    /// </summary>
    public class Drafting2D : Design
    {
        /// <summary>The units of the drawing (those of its document).</summary>
        public linearUnitsType Units
        {
            get { return Document.Units; }
            set { Document.Units = value; }
        }

        /// <summary>
        /// While set, the control keeps receiving the mouse events even when the pointer leaves it
        /// (a tool that drags sets it at the press and clears it at the release).
        /// </summary>
        public bool EnableMouseCapture
        {
            get { return IsMouseCaptured; }
            set
            {
                if (value)
                    CaptureMouse();
                else
                    ReleaseMouseCapture();
            }
        }
    }
}
