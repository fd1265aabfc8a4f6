namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>
        /// Shows what the constraint ties together while the pointer is over its label: copies of
        /// its curves in the hovering color, and the constraint's own preview, as temporary
        /// entities of the workspace the sketch is edited in (none outside one).
        /// </summary>
        public void DisplayConstraintEntities(VisualConstraint constraint)
        {
            if (parent == null || constraint == null)
                return;
            foreach (Entity entity in GetConstrained(constraint))
            {
                var copy = (Entity)entity.Clone();
                copy.sketchOwner = null;
                copy.Color = Params.HoveringColor;
                copy.ColorMethod = colorMethodType.byEntity;
                parent.TempEntities.Add(copy);
            }
            constraint.AddPreviewLine(this);
        }
    }
}
