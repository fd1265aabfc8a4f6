using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The panel of hints the workspace shows over its active viewport: it keeps its workspace and viewport. Stand-in
    /// for its drawing: compiling its image and freeing it are the renderer's, nothing is made.
    /// </summary>
    internal sealed class HintPanel
    {
        internal Workspace Owner { get; set; }

        internal Viewport ParentViewport { get; set; }

        internal void Compile(Workspace workspace, TextureBase backgroundTexture) { }

        internal void FreeGraphicsResources() { }
    }

    /// <summary>An image the application lays over the whole control (none by default). Stand-in: its device resources are the renderer's.</summary>
    internal sealed class ScreenOverlay
    {
        internal void InitializeGraphicsResources() { }
    }
}
