/*
 * Frame buffer copy shader for the WPF Direct3D context: around each base copy it makes the
 * current surface the active one, then puts the previously active surface back.
 */
using devDept.Graphics;

internal sealed class FrameBufferSwapShader : D3DShaderBase
{
    public FrameBufferSwapShader()
    { }

    public override void CopyBackBufferTo(ProgDrawCompositingBase.progDrawFrameBuffer sourceFrameBuffer, bool copyColor, bool copyDepth)
    {
        // ParentRenderContext must be a D3DRenderContextWPF, or this cast throws
        // InvalidCastException.
        var pc = (D3DRenderContextWPF)ParentRenderContext;
        var prevDataPerFrameBuffering = pc.activeSurface;
        pc.activeSurface = pc.currentSurface;
        base.CopyBackBufferTo(sourceFrameBuffer, copyColor, copyDepth);
        pc.activeSurface = prevDataPerFrameBuffering;
    }

    public override void CopyToBackBuffer(ProgDrawCompositingBase.progDrawFrameBuffer sourceFrameBuffer, bool copyColor, bool copyDepth)
    {
        var pc = (D3DRenderContextWPF)ParentRenderContext;
        var prevDataPerFrameBuffering = pc.activeSurface;
        pc.activeSurface = pc.currentSurface;
        base.CopyToBackBuffer(sourceFrameBuffer, copyColor, copyDepth);
        pc.activeSurface = prevDataPerFrameBuffering;

    }
}
