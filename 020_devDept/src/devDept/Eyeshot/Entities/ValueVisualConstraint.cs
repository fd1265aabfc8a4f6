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

        /// <summary>
        /// The value the measure is held at (radians for an angle). The new value holds from the
        /// next solve.
        /// </summary>
        public double Value
        {
            get { return ((ValueConstraint)Constraint).ahwk; }
            set { ((ValueConstraint)Constraint).ahwk = value; }
        }

        /// <summary>
        /// A reference dimension only shows the measure: the sketch does not hold it.
        /// </summary>
        public bool Reference { get; set; }
    }
}
