using System.Drawing;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the composition of the drawing passes (the renderer is not rebuilt): it knows the render
    /// context it composes for once initialised and the frame buffer bound; the frame buffers it composes are
    /// named by progDrawFrameBuffer. Binding, clearing, copying and blending draw nothing.
    /// </summary>
    internal class ProgDrawCompositingBase
    {
        /// <summary>The frame buffers of the passes: the back buffer, the progressive draw's left one, two color buffers and their two blend buffers.</summary>
        public enum progDrawFrameBuffer
        {
            Default,
            Left,
            buffer0,
            buffer1,
            blend0,
            blend1,
        }

        /// <summary>The render context composed for.</summary>
        public RenderContextBase ParentRenderContext { get; private set; }

        /// <summary>The frame buffer drawn into (the back buffer until another is bound).</summary>
        public progDrawFrameBuffer BoundTarget { get; private set; }

        /// <summary>Prepares the composition for a render context; true when it can be used.</summary>
        public bool Init(RenderContextBase renderContext)
        {
            ParentRenderContext = renderContext;
            return renderContext != null;
        }

        public virtual void BindTarget(progDrawFrameBuffer frameBuffer)
        {
            BoundTarget = frameBuffer;
        }

        /// <summary>Draws into the back buffer again.</summary>
        public virtual void RestoreBuffers()
        {
            BoundTarget = progDrawFrameBuffer.Default;
        }

        public virtual void ClearAllBuffers(Color color, bool clearColor, bool clearDepth)
        {
        }

        /// <summary>Resizes the frame buffers to the context's size.</summary>
        public virtual void ResizeTargets()
        {
        }

        public virtual void CopyBackBufferTo(progDrawFrameBuffer sourceFrameBuffer, bool copyColor, bool copyDepth)
        {
        }

        public virtual void CopyToBackBuffer(progDrawFrameBuffer sourceFrameBuffer, bool copyColor, bool copyDepth)
        {
        }

        /// <summary>Keeps in the target the closer depth of the two sources.</summary>
        public virtual void MinDepth(progDrawFrameBuffer target, progDrawFrameBuffer source0, progDrawFrameBuffer source1)
        {
        }

        /// <summary>Draws the polygons and the wires drawn so far by the progressive draw.</summary>
        public virtual void DrawActivePolygons()
        {
        }

        public virtual void DrawActiveWires()
        {
        }

        /// <summary>Merges two color buffers by depth through two blend buffers.</summary>
        public virtual void BlendDepthWise(progDrawFrameBuffer buffer0, progDrawFrameBuffer buffer1, progDrawFrameBuffer blend0, progDrawFrameBuffer blend1)
        {
        }
    }
}
