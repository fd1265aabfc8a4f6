namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>
    /// The images of the study tree's nodes that stand for constraints and loads, by their index in
    /// the tree's image list (1 is an entity or a category, 2 a mesh, 6 a histogram, 8 a vertex size).
    /// </summary>
    public enum CommonMember
    {
        /// <summary>A restraint with no imposed displacement.</summary>
        Constraint = 3,
        /// <summary>A restraint with an imposed displacement.</summary>
        RedConstraint = 4,
        Force = 5,
        Pressure = 7,
        Gravity = 9
    }
}
