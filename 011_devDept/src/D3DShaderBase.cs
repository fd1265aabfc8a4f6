using devDept.Graphics;

/// <summary>
/// Stand-in for the Direct3D 11 composition of the drawing passes (the renderer is not rebuilt): copying
/// the back buffer to a pass's frame buffer and back draws nothing here.
/// </summary>
internal class D3DShaderBase : ProgDrawCompositingBase
{
    public virtual void CopyBackBufferTo(progDrawFrameBuffer sourceFrameBuffer, bool copyColor, bool copyDepth)
    {
    }

    public virtual void CopyToBackBuffer(progDrawFrameBuffer sourceFrameBuffer, bool copyColor, bool copyDepth)
    {
    }
}
