/*
 * A two-click tool that sets a sketch line's length. The first click picks a sketch line under the
 * mouse and switches to drawing mode, where DrawOverlay previews a linear dimension that follows
 * the mouse. The second click opens a value prompt prefilled with the current length, adds a
 * length constraint placed at the mouse plane location, and solves the connected entities. Init
 * then resets the state so another line can be picked.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.CustomControls.Controls.Sketch
{
    public class LengthState : OverlayState
    {
        private Line? line;
        
        public override void Init()
        {
            // Picking a line later replaces this mode with actionType.None.
            State.Design.ActionMode = (actionType)10;
            IsDrawing = false;
            line = null;
            UIMessage = "Click  line";
        }

        public override void OnMouseDown(MouseEventArgs mea)
        {
            if (IsDrawing)
            {
                var inputValue = State.Design.UserValueUpdate((decimal)line.Length(), null);
                // Returning without Init keeps the state in drawing mode, so the next click
                // prompts again.
                if (inputValue == null) return;

                var alpha = Utility.DegToRad(inputValue.InputNumber);
                // The length is made positive: an entry of -12.5 gives 12.5.
                var constraint = State.Design.CurrentSketch.AddConstraintLength(line, Math.Abs(inputValue.InputNumber), inputValue.Reference, this.mousePlnLoc);
                constraint?.GConstraint.SolveForConnectedEntities();
                Init();
            }
            else
            {
                var mousePoint = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
                Entity en = State.Design.GetEntityByPosition(mousePoint);

                // Clicks on empty space, non-line entities or non-sketch entities leave the state
                // in picking mode.
                if (en == null) return;
                if (!(en is Line)) return;
                if (!en.IsSketchEntity()) return;

                line = en as Line;
                line.Selected = false;
                IsDrawing = true;
                State.Design.ActionMode = actionType.None;
                base.OnMouseDown(mea);
            }
        }

        /// <summary>
        /// The empty override means this state draws no cursor of its own.
        /// </summary>
        public override void DrawCursor()
        {
        }

        public override void DrawOverlay()
        {
            if (IsDrawing)
            {
                // The preview is drawn only after a line has been picked, so line is never null
                // here.
                State.Design.DrawLinearDimPreview(State.Design.CurrentSketch.Plane, line, mouseloc, PreviewDrawParams);
            }

            base.DrawOverlay();
        }
    }
}
