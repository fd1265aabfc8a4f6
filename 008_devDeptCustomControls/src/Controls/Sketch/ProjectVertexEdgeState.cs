/*
 * Enables edge selection on the sketch that is current at creation and sets a selection filter in
 * Init. Stop disables edge selection and restores the entity filter; every selected entity is
 * accepted.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    public class ProjectVertexEdgeState : MultipleSelectionState
    {
        public override void Init()
        {
            UIMessage = "Select an edge or a vertex";
            State.Design.SelectionFilterMode = (selectionFilterType)6;
            _sketchEntity.EnableEdgeSelection();
            base.Init();
        }

        protected override bool EntitySelected(Entity en, int index)
        {
            return true;
        }

        public override void Stop()
        {
            State.Design.SelectionFilterMode = selectionFilterType.Entity;
            _sketchEntity.DisableEdgeSelection();
            base.Stop();
        }

        /// <summary>
        /// This is read once when the state is built, so Stop disables edges on the same sketch
        /// that Init enabled.
        /// </summary>
        readonly SketchEntity _sketchEntity = State.Design.CurrentSketch;
    }
}
