using devDept.Graphics;

/// <summary>
/// Stand-in for the OpenGL frame buffer object the viewport draws off screen into (the renderer is not
/// rebuilt): its size, the names of its frame buffer and render buffers and the completeness status the
/// driver gave. Binding one makes it the render context's bound frame buffer; no driver is called.
/// </summary>
internal class FBODrawSS
{
    /// <summary>GL_FRAMEBUFFER_COMPLETE_EXT.</summary>
    internal const int Complete = 0x8CD5;

    private readonly int width;
    private readonly int height;

    protected int frameBufferID;
    protected int renderBuffer0_ID;
    protected int renderBuffer1_ID;
    protected int status;

    public FBODrawSS(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    public int GetWidth() => width;

    public int GetHeight() => height;

    public int GetFrameBufferID() => frameBufferID;

    public bool IsComplete() => status == Complete;

    /// <summary>Draws into this frame buffer from now on.</summary>
    public void Bind(RenderContextBase renderContext)
    {
        if (renderContext is OglRenderContext gl)
            gl.BoundFrameBuffer = this;
    }

    /// <summary>Draws into the window again.</summary>
    public static void BindDefault(RenderContextBase renderContext)
    {
        if (renderContext is OglRenderContext gl)
            gl.BoundFrameBuffer = null;
    }

    /// <summary>Throws when a frame buffer was not made (the driver gave it no name).</summary>
    public static void CheckFramebuffer(int frameBufferID)
    {
        if (frameBufferID == 0)
            throw new devDept.GraphicsException("The frame buffer object could not be created.");
    }
}
