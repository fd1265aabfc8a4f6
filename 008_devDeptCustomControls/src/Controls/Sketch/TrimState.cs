/*
 * Trims sketch entities under the mouse. OnMouseMove keeps a copy of the hovered entity and the
 * pieces TrimPreview reports, both moved by the current transformation, and DrawOverlay highlights
 * them. A click then trims at that spot.
 */
using devDept.CustomControls.Controls.Sketch;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
    public class TrimState : OverlayState
    {
        List<Entity> leftOvers = new List<Entity>();
        Entity entToTrim;

        /// <summary>
        /// Init starts directly in drawing mode and does not call the base Init.
        /// </summary>
        public override void Init()
        {
            State.Design.ActionMode = actionType.None;
            IsDrawing = true;
            UIMessage = "Click  an entity to trim";
            State.Design.SetCursor(Cursors.Arrow);
        }

        public override void OnMouseDown(MouseEventArgs mea)
        {

            var pt = RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea));
            Entity selectedEnt = State.Design.GetEntityByPosition(pt);

            if (selectedEnt is null)
                return;


            // If Trim at the click fails, the whole picked entity is deleted. The degrees of
            // freedom are read beforehand, and history is stored here only when that count is
            // unchanged afterwards.
            var dof = State.Design.CurrentSketch.DOF;
            if (!State.Design.CurrentSketch.Trim(pt))
                State.Design.CurrentSketch.DeleteEntity(selectedEnt);
            if( dof == State.Design.CurrentSketch.DOF)
                State.Design.CurrentSketch.StoreHistory();

            base.OnMouseDown(mea);
        }

        public override void OnMouseMove(MouseEventArgs mea)
        {
            var item = State.Design.GetItemUnderMouseCursor(mouseloc, true);

            // Construction entities and entities whose data is ProjectionInfo get no hover
            // highlight.
            if (item is not null && item.Item is not null && item.Item is Entity ent && !(item.Item as Entity).IsConstruction())
            {
                if(!(ent.EntityData is ProjectionInfo))
                    entToTrim = ent.Clone() as Entity;
                else
                    entToTrim = null;
            }
            else
                entToTrim = null;

            List<Entity> ents = new List<Entity>();
            State.Design.CurrentSketch.TrimPreview(mouseloc, ref ents);

            // Clones are transformed so that drawing in the current transformation does not move
            // the sketch entities themselves.
            leftOvers = ents.Select(ent => ent.Clone() as Entity).ToList();
            foreach (var item1 in leftOvers)
                if(State.Design.CurrentTransformation != null)
                    item1.TransformBy(State.Design.CurrentTransformation);
            if (entToTrim is not null && State.Design.CurrentTransformation != null)
            {
                entToTrim.TransformBy(State.Design.CurrentTransformation);
            }
            base.OnMouseMove(mea);
        }

        public override void DrawOverlay()
        {
            // When there are leftover pieces, the hovered entity is drawn in BlueViolet and the
            // pieces in DodgerBlue; otherwise the hovered entity alone is drawn in DodgerBlue.
            if (leftOvers.Count > 0)
            {
                State.Design.Draw(entToTrim as ICurve, 5f, System.Drawing.Color.BlueViolet);
                foreach (Entity entity in leftOvers)
                    State.Design.Draw(entity as ICurve, 5f, System.Drawing.Color.DodgerBlue);
            }
            else if (entToTrim is not null)            
                State.Design.Draw(entToTrim as ICurve, 5f, System.Drawing.Color.DodgerBlue);
            
            base.DrawOverlay();
        }

        public override void DrawCursor()
        {

        }

    }
}
