using System.Collections.Generic;
using System.Windows.Input;
using devDept.Geometry;
using MySketcher;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Copies the sketch's curves around a center: a click sets the center, the circular pattern
    /// dialog the number of places and the angle between them (the full circle split evenly, or
    /// the step given); the curves as they are stand first. Compiled in 024's program, with the
    /// dialog.
    /// </summary>
    public class CircularPatternState : SnapState
    {
        public CircularPatternState()
        {
            UIMessage = "Click the center of the circular pattern";
        }

        public override void OnMouseDown(MouseEventArgs mea)
        {
            var dialog = new CircularPattern();
            if (dialog.ShowDialog() != true)
                return;

            Plane plane = State.Design.CurrentSketch.Plane;
            Point3D center = plane.PointAt(mousePlnLoc);
            double step = dialog.FullCircle ? 360.0 / dialog.SegsNumber : dialog.Angle;
            var copies = new List<Transformation>();
            for (int i = 1; i < dialog.SegsNumber; i++)
                copies.Add(new Rotation(Utility.DegToRad(step * i), plane.AxisZ, center));
            SketchPattern.Copy(State.Design.CurrentSketch, copies);
            State.Design.Invalidate();
        }
    }
}
