namespace devDept.Eyeshot
{
    /// <summary>A control that shows a document (the viewport controls implement it).</summary>
    public interface IWorkspace
    {
        /// <summary>The document shown.</summary>
        Document Document { get; }
    }
}
