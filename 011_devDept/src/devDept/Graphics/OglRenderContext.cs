using System.Drawing;
using devDept.Eyeshot;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the OpenGL render context (the renderer is not rebuilt). It keeps what the shaders and
    /// frame buffers ask of it: the frame buffer bound, the technique in use, the per-frame data and clipping
    /// planes, the lights that are on. It creates no OpenGL context (Create is false, as on a machine
    /// without OpenGL), so the control falls back as it does when OpenGL is missing.
    /// </summary>
    public partial class OglRenderContext : RenderContext
    {
        public OglRenderContext(Size size, ControlData data, IWorkspace parentWorkspace)
            : base(size, data, parentWorkspace)
        {
        }

        /// <summary>The OpenGL extensions the driver offers (none without a driver).</summary>
        public Extensions gl { get; } = new Extensions();

        /// <summary>The GLSL version the driver compiles (none without a driver).</summary>
        public System.Version ShadingLanguageVersion { get; private set; }

        /// <summary>The frame buffer drawn into; null for the window.</summary>
        internal FBODrawSS BoundFrameBuffer { get; set; }

        /// <summary>The technique drawing now.</summary>
        internal new GLShaderTechnique CurrentShaderTechnique { get; set; }

        /// <summary>Sets up the context after it was made; there is no driver to set up here.</summary>
        public void OpenglSetup(ControlData data)
        {
        }

        /// <summary>The OpenGL extensions a driver may offer that the context uses.</summary>
        public class Extensions
        {
            public bool EXT_packed_depth_stencil { get; internal set; }
        }

        // The programs of the context's own passes (plain, background, samples, depth, outline, edges, shadow,
        // halo, caps, reflection, selection, grid, overlay): each sends nothing beyond what every program does.
        public class PlainUniforms : GLShader { }
        public class BackgroundUniforms : GLShader { }
        public class SampleUniforms : GLShader { }
        public class DepthUniforms : GLShader { }
        public class OutlineUniforms : GLShader { }
        public class EdgeUniforms : GLShader { }
        public class ShadowUniforms : GLShader { }
        public class HaloUniforms : GLShader { }
        public class CapUniforms : GLShader { }
        public class ReflectionUniforms : GLShader { }
        public class SelectionUniforms : GLShader { }
        public class GridUniforms : GLShader { }
        public class OverlayUniforms : GLShader { }
    }
}
