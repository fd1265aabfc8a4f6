using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// Stand-in for the renderer's drawer of the arrow glyphs the workspace compiles into its render data: it keeps the
    /// render context it is given; drawing the arrow is the renderer's, nothing is drawn.
    /// </summary>
    internal sealed class ArrowGlyphDrawer
    {
        internal RenderContextBase renderContext;

        internal void DrawArrow(RenderContextBase context, object data) { }
    }
}
