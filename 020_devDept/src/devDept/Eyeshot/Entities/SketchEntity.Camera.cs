using System.Collections.Generic;
using System.Linq;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>Whether the view is fitted to the scene when the sketch's editing starts.</summary>
        public enum zoomFitType
        {
            Enabled,
            Disabled
        }

        /// <summary>
        /// What the view does when the sketch's editing starts and ends: turned to look at the
        /// sketch's plane, fitted to the scene, and put back as it was when the editing ends.
        /// </summary>
        public class CameraSettings
        {
            public CameraSettings(bool setView, zoomFitType zoomFit, bool restoreView)
            {
                SetView = setView;
                ZoomFit = zoomFit;
                RestoreView = restoreView;
            }

            /// <summary>Whether the view turns to look at the sketch's plane when its editing starts.</summary>
            public bool SetView { get; }

            public zoomFitType ZoomFit { get; }

            /// <summary>Whether the view goes back to where it was before the editing when it ends.</summary>
            public bool RestoreView { get; }

            /// <summary>The view before the editing started, kept for <see cref="RestoreView"/>.</summary>
            internal Camera SavedCamera;
        }

        private HistoryState editStart;

        /// <summary>
        /// Keeps the sketch as it is when its editing starts, for an exit that drops the changes; while it is edited
        /// its curves and its dimensions stand among the design's entities.
        /// </summary>
        internal void BeginEdit()
        {
            editStart = Snapshot();
            if (IsEdited)
                parent.Entities.AddRange(EditedEntities());
        }

        /// <summary>Ends the editing: the changes stay, or the sketch goes back to where it was when its editing started.</summary>
        internal void EndEdit(bool keepChanges)
        {
            if (!keepChanges && editStart != null)
                Restore(editStart);
            editStart = null;
            if (IsEdited)
                parent.Entities.RemoveAll(EditedEntities().Contains);
        }

        /// <summary>True while the sketch is edited in the design it has.</summary>
        private bool IsEdited => parent != null && parent.CurrentSketch == this;

        /// <summary>The entities that draw the sketch while it is edited: its curves and points, and its constraints' dimensions.</summary>
        private HashSet<Entity> EditedEntities()
        {
            var entities = new HashSet<Entity>(curveOf.Keys);
            entities.UnionWith(constraints.Select(c => c.ConstraintDimension).Where(d => d != null));
            return entities;
        }

        /// <summary>The sketch as it is now: a copy of its curves, the points drawn, and its constraints as shown.</summary>
        private HistoryState Snapshot()
        {
            return new HistoryState
            {
                Sketch = new Sketch(Sketch),
                DrawnPoints = new HashSet<Id>(curveOf.Values.OfType<SketchPoint>().Select(p => p.GetItemId())),
                Constraints = constraints.Select(c => (c, c.Constraint.GetItemId(), (c as ValueVisualConstraint)?.Reference ?? false, (Dimension)(c as ValueVisualConstraint)?.ConstraintDimension.Clone())).ToList()
            };
        }
    }
}
