using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A constraint of a sketch entity as the user sees it: the solver's constraint, the sketch it
    /// belongs to, and the labels that show it in the viewport.
    /// </summary>
    public partial class VisualConstraint
    {
        internal IViewportInternal viewportInternal;

        internal IStackedLabel[] stackedLabels;

        /// <summary>The sketch entity the constraint belongs to; set when the sketch adds it.</summary>
        internal SketchEntity sketch;

        internal VisualConstraint(IViewportInternal viewportInternal, IStackedLabel[] stackedLabels, Constraint constraint)
        {
            this.viewportInternal = viewportInternal;
            this.stackedLabels = stackedLabels;
            Constraint = constraint;
        }

        /// <summary>The solver's constraint.</summary>
        internal Constraint Constraint { get; }

        /// <summary>The solver's constraint (the geometric one), for solving from it.</summary>
        public Constraint GConstraint
        {
            get { return Constraint; }
        }

        /// <summary>
        /// Shows what the constraint ties together while the pointer is over it, as temporary
        /// entities of the sketch's workspace. A constraint whose curves show it already adds none.
        /// </summary>
        internal virtual void AddPreviewLine(SketchEntity se)
        {
        }
    }
}
