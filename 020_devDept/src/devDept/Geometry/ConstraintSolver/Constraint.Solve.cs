using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    public abstract partial class Constraint
    {
        /// <summary>
        /// Solves the curves this constraint reaches (the constraint's curves and all that is tied
        /// to them) and moves their entities to the new places.
        /// </summary>
        public solveFailureType SolveForConnectedEntities()
        {
            var sketch = GetSketch();
            if (sketch == null)
                return solveFailureType.None;
            var result = sketch.SolveItem(out _, this);
            foreach (var curve in sketch.GetCurves())
                SketchEntity.UpdateEntity(curve, sketch.WorkPlane);
            return result;
        }
    }
}
