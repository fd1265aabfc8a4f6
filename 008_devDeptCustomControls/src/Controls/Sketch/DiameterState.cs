/*
 * Adds a diameter constraint to one sketch circle or arc. The first click picks it, and
 * DrawOverlay then previews a radial dimension for an arc or a diametric one for a full circle.
 * The next click asks for the value, adds the constraint, solves and restarts through Init.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
    public class DiameterState : OverlayState
    {
        Circle _circle;
        public override void Init()
        {
            State.Design.ActionMode = (actionType)10;
            IsDrawing = false;
            _circle = null;
            UIMessage = "Click a circle or an arc";
            base.Init();
        }

        public override void DrawCursor()
        {

        }

        public override void Stop()
        {
            State.Design.ActionMode = actionType.None;
            base.Stop();
        }

        public override void OnMouseDown(MouseEventArgs mea)
        {
            if (IsDrawing)
            {
                InputValue value;
                // Arc is tested before the plain circle case because an arc also passes the Circle
                // test further down; an arc is offered its radius, a circle its diameter.
                if (_circle is Arc)
                    value = State.Design.UserValueUpdate((decimal)(_circle as Arc).Radius);
                else if (_circle != null)
                    value = State.Design.UserValueUpdate((decimal)_circle.Diameter);
                else
                    value = null;
                // When the prompt returns null, execution falls through, so the same click is
                // handled as a new pick.
                if (value != null)
                {
                    // Math.Abs keeps the stored value positive, so an entry of -10 sets 10.
                    State.Design.CurrentSketch.AddConstraintDiameter(_circle, Math.Abs(value.InputNumber), value.Reference, mousePlnLoc)?.GConstraint.SolveForConnectedEntities();
                    Init();
                    return;
                }
            }
            var pt = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
            Entity selectedEnt = State.Design.GetEntityByPosition(pt);

            if (selectedEnt is null)
                return;

            if(!(selectedEnt is Circle))
                return;

            if(!selectedEnt.IsSketchEntity())
                return;

            _circle = selectedEnt as Circle;

            _circle.Selected = false;
            IsDrawing = true;
            State.Design.ActionMode = actionType.None;
            base.OnMouseDown(mea);
        }

        public override void DrawOverlay()
        {
            if (IsDrawing)
            {
                if (_circle is Arc)
                    UtilityEx.DrawRadialDimPreview(State.Design, State.Design.CurrentSketch.Plane, _circle, mouseloc, PreviewDrawParams);
                else
                    UtilityEx.DrawDiametricDimPreview(State.Design, State.Design.CurrentSketch.Plane, _circle, mouseloc, PreviewDrawParams);
            }
            else
                base.DrawOverlay();
        }
    }
}
