using devDept.Graphics;

/// <summary>
/// Stand-in for the composition of the drawing passes (the renderer is not rebuilt): it knows the render
/// context it composes for once initialised; the frame buffers it composes are named by progDrawFrameBuffer.
/// </summary>
internal class ProgDrawCompositingBase
{
    /// <summary>The frame buffers of the passes.</summary>
    public enum progDrawFrameBuffer
    {
        Main,
        Depth,
        Composite,
    }

    /// <summary>The render context composed for.</summary>
    public RenderContextBase ParentRenderContext { get; private set; }

    /// <summary>Prepares the composition for a render context; true when it can be used.</summary>
    public bool Init(RenderContextBase renderContext)
    {
        ParentRenderContext = renderContext;
        return renderContext != null;
    }
}
