/*
 * Toggles the construction flag of each picked entity in the current sketch, refreshing the sketch
 * and storing a history entry after every toggle.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.CustomControls.Controls.Sketch
{
    public class ConstructionState : MultipleSelectionState
    {
        /// <summary>
        /// The initializer runs once per instance, so a later change of CurrentSketch is not seen
        /// here.
        /// </summary>
        private readonly SketchEntity _sketchEntity = State.Design.CurrentSketch;

        protected override bool EntitySelected(Entity en, int index)
        {
            _sketchEntity.SetConstruction(en, !en.IsConstruction());

            _sketchEntity.UpdateAndInvalidate();
            _sketchEntity.StoreHistory();

            return true;
        }
    }
}
