using System.Collections.Generic;
using System.Windows.Input;
using devDept.Geometry;
using MySketcher;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Copies the sketch's curves on a grid: a click in the sketch opens the linear pattern dialog,
    /// whose counts and steps along the sketch plane's X and Y give the grid; the curves as they
    /// are stand first. Compiled in 024's program, with the dialog.
    /// </summary>
    public class LinearPatternState : SnapState
    {
        public LinearPatternState()
        {
            UIMessage = "Click in the sketch to set the linear pattern";
        }

        public override void OnMouseDown(MouseEventArgs mea)
        {
            var dialog = new LinearPattern(State.Design.Units);
            if (dialog.ShowDialog() != true)
                return;

            Plane plane = State.Design.CurrentSketch.Plane;
            var copies = new List<Transformation>();
            for (int row = 0; row < dialog.vertNmb; row++)
                for (int column = 0; column < dialog.horizNmb; column++)
                    if (row != 0 || column != 0)
                        copies.Add(new Translation(plane.AxisX * (column * dialog.horizStep) + plane.AxisY * (row * dialog.vertStep)));
            SketchPattern.Copy(State.Design.CurrentSketch, copies);
            State.Design.Invalidate();
        }
    }
}
