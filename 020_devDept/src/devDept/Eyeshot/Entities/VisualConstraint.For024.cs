namespace devDept.Eyeshot.Entities
{
    public partial class VisualConstraint
    {
        private bool visible = true;

        /// <summary>The dimension that shows a value constraint's value; null for the others.</summary>
        public Dimension ConstraintDimension => (this as ValueVisualConstraint)?.ConstraintDimension;

        /// <summary>Whether the constraint is shown; hiding it hides its dimension too.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (ConstraintDimension != null)
                    ConstraintDimension.Visible = value;
            }
        }
    }
}
