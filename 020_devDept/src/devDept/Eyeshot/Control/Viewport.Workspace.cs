namespace devDept.Eyeshot.Control
{
    public partial class Viewport : IViewport, IViewportInternal
    {
        /// <summary>The workspace the viewport belongs to: set when it joins a workspace's viewports, cleared when it leaves.</summary>
        internal IWorkspaceInternal parentWorkspace;

        internal IWorkspaceInternal parent => parentWorkspace;

        IWorkspaceInternal IViewportInternal.parent => parentWorkspace;
    }
}
