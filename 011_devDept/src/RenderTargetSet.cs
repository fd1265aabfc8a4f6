using SharpDX.Direct3D11;

/// <summary>
/// One surface the WPF image is drawn through: its color texture and target view, the query that tells when
/// the device has finished drawing it, and whether it is waiting to be shown.
/// </summary>
internal sealed class RenderTargetSet : System.IDisposable
{
    public RenderTargetSet(Texture2D colorTexture, RenderTargetView colorTargetView, Query occlusionQuery)
    {
        ColorTexture = colorTexture;
        ColorTargetView = colorTargetView;
        OcclusionQuery = occlusionQuery;
    }

    public Texture2D ColorTexture { get; private set; }

    public RenderTargetView ColorTargetView { get; private set; }

    public Query OcclusionQuery { get; private set; }

    public BufferState CurrentState { get; set; }

    /// <summary>Gives the surface back: it is free to be drawn into again.</summary>
    public void Release()
    {
        CurrentState = BufferState.None;
    }

    /// <summary>Frees the surface's device objects.</summary>
    public void Dispose()
    {
        ColorTargetView?.Dispose();
        ColorTexture?.Dispose();
        OcclusionQuery?.Dispose();
        ColorTargetView = null;
        ColorTexture = null;
        OcclusionQuery = null;
    }
}
