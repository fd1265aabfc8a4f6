namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A label of the viewport that shows a sketch constraint (its symbol stacked beside the
    /// others of the same curve); picking it picks the constraint.
    /// </summary>
    public interface IStackedLabel
    {
        /// <summary>The constraint the label shows.</summary>
        VisualConstraint Constraint { get; }
    }
}
