using SharpDX.Direct3D11;

/// <summary>A color target with the depth target it is drawn with.</summary>
internal sealed class RenderTargetPair
{
    public RenderTargetPair(RenderTargetView colorTarget, DepthStencilView depthTarget)
    {
        ColorTarget = colorTarget;
        DepthTarget = depthTarget;
    }

    public RenderTargetView ColorTarget { get; }

    public DepthStencilView DepthTarget { get; }
}
