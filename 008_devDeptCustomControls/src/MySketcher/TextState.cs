using System.Windows.Input;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MySketcher;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Writes text into the sketch: a click places the text's bottom left corner, the font dialog
    /// gives the text, font, size and angle, and the characters' outlines become lines of the
    /// sketch, turned by the angle about the click. Compiled in 024's program, with the dialog.
    /// </summary>
    public class TextState : SnapState
    {
        public TextState()
        {
            UIMessage = "Click where the text starts";
        }

        public override void OnMouseDown(MouseEventArgs mea)
        {
            var dialog = new FontDialog(State.Design);
            if (dialog.ShowDialog() != true || dialog.paths == null)
                return;

            var sketch = State.Design.CurrentSketch;
            var place = new Transformation();
            place.Rotation(Utility.DegToRad(dialog.angle), Vector3D.AxisZ);
            foreach (LinearPath path in dialog.paths)
            {
                for (int i = 0; i + 1 < path.Vertices.Length; i++)
                    sketch.AddLine(Place(path.Vertices[i], place), Place(path.Vertices[i + 1], place));
            }
            sketch.StoreHistory();
            State.Design.Invalidate();
        }

        /// <summary>An outline's point (the text built at the origin) turned and brought to the click.</summary>
        private Point2D Place(Point3D vertex, Transformation turn)
        {
            Point3D turned = turn * vertex;
            return new Point2D(mousePlnLoc.X + turned.X, mousePlnLoc.Y + turned.Y);
        }
    }
}
