using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry.ConstraintSolver;

namespace devDept.CustomControls
{
    /// <summary>
    /// Refers to one curve of a sketch by its position in CurveList.
    /// </summary>
    public class ProjectionInfoSketchItem : ProjectionInfo
    {
        /// <summary>
        /// Sketch reference the ProjectionInfo applies to.
        /// </summary>
        public Sketch Sketch { get; private set; }
        public ProjectionInfoSketchItem(int index, Sketch sketch) : base(index)
        {
            Sketch = sketch;
        }

        /// <summary>
        /// This method gets the curve ProjectionInfo is dealing with.
        /// </summary>
        /// <param name="param">Currently the only accepted parameter is a type Sketch.</param>
        ///<param name="changesDetected">If changes occur. If a change occurs is necessary to create another ProjectionInfo.</param>
        /// <returns>Returns the curve ProjectionInfo is dealing with.</returns>
        protected override ICurve GetOriginalProjectedCurveInternal(object param, out bool changesDetected)
        {
            // The stored Sketch is used and param is ignored, unlike the Brep-based classes.
            var frontier = Sketch.CurveList;

            // An index at or beyond the curve count means the item was deleted, and null is
            // returned.
            changesDetected = frontier.Count <= Index;
            return changesDetected ? null : frontier.ElementAt(Index).GetGeometricEntity();
        }
    }
}
