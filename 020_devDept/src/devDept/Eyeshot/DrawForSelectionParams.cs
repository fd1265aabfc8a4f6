namespace devDept.Eyeshot
{
    /// <summary>
    /// What an entity's drawing for selection receives: each pickable part is drawn in a color of
    /// its own, the next one <see cref="FalseColorIndex"/>, so that the color read under the mouse
    /// tells the part.
    /// </summary>
    public partial class DrawForSelectionParams : DrawParams
    {
        /// <summary>The index of the next false color.</summary>
        public int FalseColorIndex { get; set; }
        /// <summary>True when the isocurves are drawn (and picked) too.</summary>
        public bool Isocurves { get; set; }
    }
}
