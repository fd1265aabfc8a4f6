using System;
using System.Collections.Generic;
using System.Windows.Interop;
using devDept.Graphics;
using SharpDX.Direct3D11;

/// <summary>
/// The WPF image the Direct3D 11 drawing is shown in: a few surfaces drawn into in turn; a finished surface
/// is handed to the interop host, which copies it to the image when WPF renders and frees it again.
/// </summary>
public sealed class D3DWPFImageSource : D3DImage, IDisposable
{
    private readonly D3DRenderContextWPF context;
    private readonly List<RenderTargetSet> surfaces = new List<RenderTargetSet>();
    private D3DImageInterop host;
    private int width;
    private int height;

    public D3DWPFImageSource(D3DRenderContextWPF context)
    {
        this.context = context ?? throw new ArgumentNullException(nameof(context));
    }

    /// <summary>
    /// Binds the image to the shared texture of a new size and makes its surfaces anew, as many as asked
    /// (each a color texture of the shared texture's description, with its target view and query).
    /// </summary>
    internal void BindSharedTexture(D3DImageInterop renderHost, int width, int height, Texture2D sharedTexture, Texture2D depthTexture, int surfaceCount)
    {
        DisposeSurfaces();
        host = renderHost;
        this.width = width;
        this.height = height;
        host?.SetSharedTexture(sharedTexture);

        Device device = context.D3DDevice;
        if (device == null || sharedTexture == null)
            return;

        Texture2DDescription description = sharedTexture.Description;
        description.OptionFlags = ResourceOptionFlags.None;
        for (int i = 0; i < surfaceCount; i++)
        {
            var texture = new Texture2D(device, description);
            surfaces.Add(new RenderTargetSet(texture, new RenderTargetView(device, texture), new Query(device, new QueryDescription { Type = QueryType.Event })));
        }
    }

    /// <summary>A free surface to draw the next frame into, now taken; null when none is free.</summary>
    internal RenderTargetSet TakeFreeSurface()
    {
        foreach (RenderTargetSet surface in surfaces)
        {
            if (surface.CurrentState == BufferState.None)
            {
                surface.CurrentState = BufferState.Pending;
                return surface;
            }
        }
        return null;
    }

    /// <summary>Hands a drawn surface to WPF to be shown; not swapping gives it back unshown.</summary>
    internal void PresentSurface(RenderTargetSet surface, bool swapBuffer)
    {
        if (swapBuffer && host != null)
            host.Register(this, surface, width, height);
        else
            surface.Release();
    }

    private void DisposeSurfaces()
    {
        foreach (RenderTargetSet surface in surfaces)
            surface.Dispose();
        surfaces.Clear();
    }

    public void Dispose()
    {
        DisposeSurfaces();
        host = null;
    }
}
