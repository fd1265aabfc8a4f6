/*
 * Adds a distance constraint between one sketch point and one sketch line, picked in either order.
 * Once both are held, the point's foot on the line is stored and DrawOverlay previews a linear
 * dimension from that foot to the point. The next click asks for the distance, adds the constraint
 * and solves.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
    public class PointLineDistanceState : OverlayState
    {
        Point p;
        Point3D projection;
        Line l;

        public override void OnMouseDown(MouseEventArgs mea)
        {
            if (IsDrawing)
            {
                // The offered value is the distance to the foot: a point at (0,5) over a line on
                // the X axis projects to (0,0) and offers 5.
                InputValue value = State.Design.UserValueUpdate((decimal)p.Position.DistanceTo(projection));

                if (value != null)
                    State.Design.CurrentSketch.AddConstraintPointLineDistance(p, l, Math.Abs(value.InputNumber), value.Reference, mousePlnLoc)?.GConstraint.SolveForConnectedEntities();
                Init();
            }

            var pt = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
            Entity selectedEnt = State.Design.GetEntityByPosition(pt);

            if (selectedEnt is null)
                return;

            if (!selectedEnt.IsSketchEntity())
                return;

            // Each slot fills only once, so a second point or a second line clicked before the
            // other kind arrives is ignored, and the message asks for the missing kind.
            if (p is null && selectedEnt is Point)
            {
                p = selectedEnt as Point;

                if (l is null)
                    UIMessage = "Click a line";
            }
            else if (l is null && selectedEnt is Line)
            {
                l = selectedEnt as Line;

                if (p is null)
                    UIMessage = "Click a point";
            }

            if (p is not null && l is not null)
            {
                // The foot is computed once here, so the preview and the prompt use the same
                // point.
                l.Project(p.Position, out double d);
                projection = l.PointAt(d);
                p.Selected = l.Selected = false;
                IsDrawing = true;
                State.Design.ActionMode = actionType.None;
            }

            base.OnMouseDown(mea);
        }

        public override void DrawCursor()
        {

        }
        public override void Init()
        {
            State.Design.ActionMode = (actionType)10;
            IsDrawing = false;
            p = null;
            l = null;
            UIMessage = "Click a point or a line";
            base.Init();
        }

        public override void DrawOverlay()
        {
            if (IsDrawing && p != null && l != null)
            { 
                UtilityEx.DrawLinearDimPreview(State.Design, State.Design.CurrentSketch.Plane, new Line(projection, p.Position), mouseloc, PreviewDrawParams);
            }
            base.DrawOverlay();
        }
    }
}
