using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A constraint that holds a measure at a value (a length, a distance, a diameter, an angle),
    /// shown by a dimension entity that the user clicks to change the value.
    /// </summary>
    public class ValueVisualConstraint : VisualConstraint
    {
        internal ValueVisualConstraint(IViewportInternal viewportInternal, IStackedLabel[] stackedLabels, ValueConstraint constraint, Dimension constraintDimension) : base(viewportInternal, stackedLabels, constraint)
        {
            ConstraintDimension = constraintDimension;
        }

        /// <summary>The dimension that shows the value.</summary>
        public Dimension ConstraintDimension { get; internal set; }

        private bool reference;

        /// <summary>
        /// The value the measure is held at (radians for an angle); the new value holds from the
        /// next solve. A reference dimension gives the measure as the curves stand.
        /// </summary>
        public double Value
        {
            get
            {
                if (reference)
                    ((ValueConstraint)Constraint).TakeCurrentValue();
                return ((ValueConstraint)Constraint).targetValue;
            }
            set { ((ValueConstraint)Constraint).targetValue = value; }
        }

        /// <summary>
        /// A reference dimension only shows the measure: its constraint leaves the solver (it
        /// still names its curves), and comes back when the flag is cleared.
        /// </summary>
        public bool Reference
        {
            get { return reference; }
            set
            {
                if (value == reference)
                    return;
                reference = value;
                var solverSketch = Constraint.GetSketch();
                if (solverSketch == null)
                    return;
                if (value)
                {
                    Constraint.Destroy();
                }
                else
                {
                    solverSketch.AddConstraint(Constraint);
                    foreach (var curve in Constraint.GetEntities())
                        curve?.InternalConstraints.Add(Constraint);
                }
            }
        }
    }
}
