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

        /// <summary>Frees the textures of the viewports' borders (none are made here).</summary>
        public virtual void DisposeBorderTextures()
        {
        }
    }
}
