namespace devDept.Eyeshot
{
    /// <summary>A control that shows a document (the viewport controls implement it).</summary>
    public partial interface IWorkspace
    {
        /// <summary>The document shown.</summary>
        Document Document { get; }
    }
}
