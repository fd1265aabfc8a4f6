/*
 * Adds a horizontal or vertical constraint either to one line or to a pair of points, using the
 * two-pick flow of DoubleSelectionState. The optional constructor flag forces the direction; null
 * lets the geometry decide.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Sketch
{
    public class HVState : DoubleSelectionState
    {
        public HVState(bool? horizontal = null)
        {
            _horizontal = horizontal;
        }


        protected override bool ValidForSelection(Entity en, int index)
        {
            // This parses as (index == 0 && en is Line) || en is Point: a line is valid only as
            // the first pick, while a point is valid at either pick.
            return index == 0 && en is Line || en is Point;
        }
        protected override void FirstEntity(Entity en)
        {
            if (en is Line l)
            {
                var angle = Math.Abs(Vector3D.AngleBetween(Vector3D.AxisX, l.Tangent));
                // Without a forced direction, a line within 45 degrees of the X axis, either way,
                // counts as horizontal. A tangent at 30 degrees gives π/6 < π/4 and is horizontal;
                // one at 100 degrees gives about 1.75 and is vertical.
                bool horizontal = _horizontal ?? angle < Math.PI / 4 || angle > 3 * Math.PI / 4;
                if (horizontal)
                    State.Design.CurrentSketch.AddConstraintHorizontal(l)?.GConstraint.SolveForConnectedEntities();
                else
                    State.Design.CurrentSketch.AddConstraintVertical(l)?.GConstraint.SolveForConnectedEntities();
                Init();
            }
            else
                UIMessage = "Click another point";
        }
        protected override void SecondEntity(Entity en)
        {
            var p1 = firstEntity as Point;
            var p2 = en as Point;
            // The same 45-degree rule as for a line is applied to the direction from the first
            // point to the second.
            var l = new Vector3D(p1.Position, p2.Position);
            l.Normalize();
            var angle = Math.Abs(Vector3D.AngleBetween(Vector3D.AxisX, l));
            bool horizontal = _horizontal ?? angle < Math.PI / 4 || angle > 3 * Math.PI / 4;
            if (horizontal)
                State.Design.CurrentSketch.AddConstraintHorizontal(p1, p2)?.GConstraint.SolveForConnectedEntities();
            else
                State.Design.CurrentSketch.AddConstraintVertical(p1, p2)?.GConstraint.SolveForConnectedEntities();
        }
        public override void Init()
        {
            UIMessage = "Click a point or a line";
            base.Init();
        }

        bool? _horizontal;
    }
}
