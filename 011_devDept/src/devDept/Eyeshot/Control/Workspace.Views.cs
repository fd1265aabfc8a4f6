namespace devDept.Eyeshot.Control
{
    /// <summary>The workspace's own document settings that the passes read (waits with the workspace's pieces).</summary>
    public abstract partial class Workspace
    {
        /// <summary>How the attribute references of the block references are shown.</summary>
        public attributeReferenceVisibilityType AttributeReferenceVisibilityMode { get; set; } = attributeReferenceVisibilityType.Normal;
    }

    /// <summary>The workspace a viewport belongs to, as the workspace's pieces read it from the viewport.</summary>
    internal static class ViewportOwnerExtensions
    {
        extension(Viewport viewport)
        {
            internal Workspace Owner => viewport.parentWorkspace as Workspace;

            internal Workspace owner => viewport.parentWorkspace as Workspace;
        }
    }
}
