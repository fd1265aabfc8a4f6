using System.Drawing;

namespace devDept.Eyeshot.Control
{
    /// <summary>The viewport as the touch input drives it: a finger's press starts the action at its point.</summary>
    public partial class Viewport
    {
        /// <summary>
        /// A press at the point (in the viewport's pixels) that starts the action: a rotation turns the
        /// camera from there on the next moves; the other actions start from the point the moves give.
        /// </summary>
        internal void OnMouseDown(Point location, actionType action, rotationType rotationMode)
        {
            if (action == actionType.Rotate)
                RotateCamera(location);
        }

        /// <summary>A point of the control as the viewport's own pixels.</summary>
        internal void ScreenToClient(Point location, out Point client) => client = ScreenToViewport(location);
    }
}
