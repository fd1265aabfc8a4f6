using System.Collections.Generic;
using System.Linq;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The sketch's undo history: each edit the sketcher's tools finish is stored as a copy of the
    /// sketch; undo and redo put a copy of the stored state back, with new entities for its curves.
    /// </summary>
    public partial class SketchEntity
    {
        private sealed class HistoryState
        {
            public Sketch Sketch;
            public HashSet<Id> DrawnPoints;
            public List<(VisualConstraint shown, Id constraint, bool reference, Dimension dimension)> Constraints;
        }

        private readonly List<HistoryState> history = new List<HistoryState>();

        private int historyIndex = -1;

        /// <summary>Whether there is an earlier state to go back to.</summary>
        public bool UndoReady
        {
            get { return historyIndex > 0; }
        }

        /// <summary>Whether an undone state can be done again.</summary>
        public bool RedoReady
        {
            get { return historyIndex >= 0 && historyIndex < history.Count - 1; }
        }

        /// <summary>
        /// Stores the sketch as it is now as the latest state; the states undone before are dropped.
        /// The first state stored is the one the first undo goes back to.
        /// </summary>
        public void StoreHistory()
        {
            history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
            history.Add(Snapshot());
            historyIndex = history.Count - 1;
        }

        /// <summary>Goes back to the state stored before the current one.</summary>
        public void Undo()
        {
            if (!UndoReady)
                return;
            historyIndex--;
            Restore(history[historyIndex]);
        }

        /// <summary>Goes forward to the state undone last.</summary>
        public void Redo()
        {
            if (!RedoReady)
                return;
            historyIndex++;
            Restore(history[historyIndex]);
        }

        private void Restore(HistoryState state)
        {
            if (IsEdited)
                parent.Entities.RemoveAll(EditedEntities().Contains);
            foreach (Entity entity in curveOf.Keys)
                entity.sketchOwner = null;
            curveOf.Clear();
            constraints.Clear();
            dragged = null;
            Sketch = new Sketch(state.Sketch);
            foreach (SketchCurve curve in Inner.GetCurves())
            {
                if (curve.GetEntity() != null)
                    Register(curve, curve.GetEntity());
                else if (curve is SketchPoint point && state.DrawnPoints.Contains(point.GetItemId()))
                    Register(point, new Point(DrawingPlane.PointAt(point.Position)));
            }
            foreach (var (shown, id, reference, dimension) in state.Constraints)
            {
                Constraint constraint = Inner.FindConstraint(id);
                if (constraint == null)
                    continue;
                VisualConstraint copy;
                switch (shown)
                {
                    case AngleVisualConstraint _:
                        copy = new AngleVisualConstraint(null, null, (ValueConstraint)constraint, (Dimension)dimension.Clone());
                        break;
                    case ValueVisualConstraint _:
                        copy = new ValueVisualConstraint(null, null, (ValueConstraint)constraint, (Dimension)dimension.Clone());
                        break;
                    case MidPointVisualConstraint _:
                        copy = new MidPointVisualConstraint(null, null, (MidPointConstraint)constraint);
                        break;
                    case MirrorVisualConstraint _:
                        copy = new MirrorVisualConstraint(null, null, (MirrorConstraint)constraint);
                        break;
                    case PointAtVisualConstraint _:
                        copy = new PointAtVisualConstraint(null, null, constraint);
                        break;
                    default:
                        copy = new VisualConstraint(null, null, constraint);
                        break;
                }
                if (copy is ValueVisualConstraint value)
                    value.Reference = reference;
                Add(copy);
            }
        }
    }
}
