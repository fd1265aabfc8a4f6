namespace devDept.CustomControls
{
    /// <summary>The value a new dimension's input starts from (the sketcher reads it while the tree is out of the build).</summary>
    public partial class AssemblyTreeView
    {
        public static readonly decimal DefaultInput = 10;
    }
}
