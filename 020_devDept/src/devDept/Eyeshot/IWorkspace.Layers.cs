namespace devDept.Eyeshot
{
    public partial interface IWorkspace
    {
        /// <summary>The layers of the document shown.</summary>
        LayerKeyedCollection Layers { get; }
    }
}
