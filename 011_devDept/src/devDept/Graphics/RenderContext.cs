using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the viewport control's render context, the base of its OpenGL and Direct3D contexts (the
    /// renderer is not rebuilt): it keeps the control's data, its size and the workspace that owns it, and
    /// draws nothing.
    /// </summary>
    public abstract class RenderContext : RenderContextBase
    {
        private readonly IWorkspace workspace;

        protected RenderContext(Size size, ControlData data, IWorkspace parentWorkspace)
        {
            Size = size;
            ControlData = data;
            workspace = parentWorkspace;
        }

        public ControlData ControlData { get; }

        /// <summary>The size of the surface drawn on.</summary>
        public Size Size { get; protected set; }

        /// <summary>The workspace the context draws for.</summary>
        public IWorkspace GetWorkspace() => workspace;

        /// <summary>
        /// Draws a frame on a texture (or, without one, into a bitmap's pixels): the scene's drawing runs as
        /// given; with no device there is no target to draw on or to read the pixels back from, so the texture
        /// and the bitmap stay as they are.
        /// </summary>
        public virtual void DrawOnTextureOrBitmap(TextureBase texture, object target, System.Drawing.Imaging.BitmapData bitmapData, int stride,
            bool antialiasingAvailable, bool antialiasing, antialiasingSamplesNumberType antialiasingSamples, int width, int height,
            drawSceneFuncDelegate drawScene, object sceneParams, bool drawOverlay, int bytesPerPixel, bool flip)
        {
            drawScene?.Invoke(sceneParams);
        }

        /// <summary>Frees the textures of the viewports' borders (none are made here).</summary>
        public virtual void DisposeBorderTextures()
        {
        }
    }
}
