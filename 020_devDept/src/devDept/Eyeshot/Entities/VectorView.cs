namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A view of a model placed on a drawing's sheet: a block reference whose block starts with the view's hidden-lines
    /// entities (their count is hdlCount), which the workspace skips while the view is not being edited (in scope).
    /// </summary>
    public partial class VectorView : BlockReference
    {
        public VectorView(string blockName) : base(blockName)
        {
        }

        /// <summary>The number of hidden-lines entities at the start of the view's block.</summary>
        internal int hdlCount;

        /// <summary>True while the view is open for editing.</summary>
        internal bool inScope;
    }
}
