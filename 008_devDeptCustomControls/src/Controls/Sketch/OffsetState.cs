using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Offsets a picked curve by a distance the user enters. The offset is taken relative to the
    /// axis given at construction. The result is added to the current sketch with constraints
    /// chosen by its type. A line gets a distance constraint and a parallel constraint. A circle or
    /// arc gets its center joined to the source center plus a concentric-distance constraint. Any
    /// other Curve result becomes a sketch spline, subject to an edition check. Where constraints
    /// are added for lines, circles and arcs, the solve runs after the last one.
    /// </summary>
    public class OffsetState : SingleSelectionState
    {
        private ICurve c1;
        private ICurve c1Off;
        private Vector3D axis;

        public OffsetState(Vector3D axis)
        {
            this.axis = axis;
        }

        protected override void EntitySelected(Entity en)
        {
            c1 = en as ICurve;
            // Entities that are not curves are ignored without prompting.
            if (c1 == null)
                return;

            var inputDialog = State.Design.UserValueUpdate(null);
            // A null dialog result aborts, and nothing is added.
            if (inputDialog == null) return;

            ICurve[] offset = c1.Offset(inputDialog.InputNumber, axis);
            // Only the first offset curve is used. A null array leaves c1Off null, which falls
            // through every branch without adding anything.
            c1Off = offset?[0];

            if (c1Off is Line)
            {
                Line newLine = (Line)c1Off;
                State.Design.CurrentSketch.AddLine(newLine);

                // The distance constraint is not solved on its own. The solve runs on the parallel
                // constraint added next.
                State.Design.CurrentSketch.AddConstraintLinesDistance(c1 as Line, newLine, inputDialog.InputNumber, inputDialog.Reference);
                State.Design.CurrentSketch.AddConstraintParallelLines(c1 as Line, newLine)?.GConstraint.SolveForConnectedEntities();
            }
            else if (c1Off is Circle)
            {
                Circle newCircle = (Circle)c1Off;
                // Arc is tested inside the Circle branch because an arc also matches Circle but
                // must go through AddArc.
                if (newCircle is Arc)
                {
                    Arc newArc = (Arc)newCircle;
                    State.Design.CurrentSketch.AddArc(newArc);
                    // Joining the two center points makes the new arc share the source curve's
                    // center.
                    State.Design.CurrentSketch.AddConstraintJoin(State.Design.CurrentSketch.CenterPoint(newArc), State.Design.CurrentSketch.CenterPoint(c1 as Arc));
                }
                else
                {
                    State.Design.CurrentSketch.AddCircle(newCircle);
                    State.Design.CurrentSketch.AddConstraintJoin(State.Design.CurrentSketch.CenterPoint(newCircle), State.Design.CurrentSketch.CenterPoint(c1 as Circle));
                }
                // The solve runs after the center join, so both constraints are satisfied
                // together.
                State.Design.CurrentSketch.AddConstraintConcentricDistance(newCircle, c1 as Circle, inputDialog.Reference)?.GConstraint.SolveForConnectedEntities();
            }
            else
            {
                // Other results are added only when they are a Curve and the edition differs from
                // this cast value.
                if (Utility.ProductEdition != (licenseType)2 && c1Off is Curve)
                {
                    Curve newCurve = c1Off as Curve;
                    State.Design.CurrentSketch.AddSketchSplineFromCurveEntity(newCurve);
                }
            }
        }

        public override void Init()
        {
            // Before the base initialization runs, Init sets the action mode, clears the drawing
            // flag and shows the curve prompt.
            State.Design.ActionMode = (actionType)10;
            IsDrawing = false;
            UIMessage = "Click a curve";
            base.Init();
        }
    }
}
