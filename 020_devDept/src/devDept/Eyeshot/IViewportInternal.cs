namespace devDept.Eyeshot
{
    /// <summary>What the library's entities read of the viewport they are drawn in.</summary>
    internal interface IViewportInternal
    {
        /// <summary>The workspace the viewport belongs to.</summary>
        IWorkspaceInternal parent { get; }

        displayType DisplayMode { get; }
    }
}
