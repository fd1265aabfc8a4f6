namespace devDept.Eyeshot
{
    public partial class RegenParams
    {
        /// <summary>The deviation, with the document of <paramref name="workspace"/> (its text styles...).</summary>
        public RegenParams(double deviation, IWorkspace workspace) : this(deviation, workspace.Document) { }
    }
}
