/*
 * Lets the user select sketch entities other than the current sketch while this state runs. Init
 * sets a selection filter and makes them selectable; Stop restores the entity filter and sets them
 * unselectable again.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    public class ProjectSketchCurveState : MultipleSelectionState
    {
        public override void Init()
        {
            UIMessage = "Select a sketch curve or point";
            State.Design.SelectionFilterMode = (selectionFilterType)192;
            SetSelectableSketchEntities(true);
            base.Init();
        }

        void SetSelectableSketchEntities(bool selectable)
        {
            foreach (var item in State.Design.CurrentBlock.Entities)
            {
                // The current sketch is skipped, so only the other sketch entities change.
                if (item is SketchEntity && item != _sketchEntity)
                    item.Selectable = selectable;
            }
        }

        protected override bool EntitySelected(Entity en, int index)
        {
            // Every selected entity is accepted.
            return true;
        }

        public override void Stop()
        {
            State.Design.SelectionFilterMode = selectionFilterType.Entity;
            SetSelectableSketchEntities(false);
            base.Stop();
        }

        /// <summary>
        /// This is read once when the state is created, so the sketch skipped in Init and Stop
        /// stays the same.
        /// </summary>
        readonly SketchEntity _sketchEntity = State.Design.CurrentSketch;
    }
}
