/*
 * Bridges a Direct3D 11 render target into a WPF D3DImage by opening the same shared texture on a
 * Direct3D 9Ex device. SetSharedTexture must run before any frame is shown, because OnRendering
 * passes Surface9's pointer to every queued update. Register queues a RenderTargetSet together
 * with its image and pixel size. OnRendering, an event handler, drains that queue under a lock: it
 * resolves each target into the shared texture, waits for the GPU, and hands the Direct3D 9
 * surface to the image as its back buffer. Dispose releases the queued targets before the devices.
 */
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.Mathematics.Interop;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Threading;
using devDept.Graphics;

sealed class D3DImageInterop : IDisposable
{
    /// <summary>
    /// One queued hand-off of a render target to a D3DImage; the stored width and height become the
    /// dirty rectangle.
    /// </summary>
    internal struct D3DImageUpdate
    {
        readonly D3DImage d3dImage;
        public readonly RenderTargetSet Target;
        readonly int texWidth;
        readonly int texHeight;

        public D3DImageUpdate(D3DImage d3dImage, RenderTargetSet target, int texWidth, int texHeight)
        {
            this.d3dImage = d3dImage;
            this.Target = target;
            this.texWidth = texWidth;
            this.texHeight = texHeight;
        }

        /// <summary>
        /// Resolves subresource 0 of the target's color texture into the shared texture, ends the
        /// target's occlusion query and flushes. It then waits for the query, so the GPU work is
        /// finished before WPF reads the surface. The image is locked only while the back buffer is
        /// set and the whole texture is marked dirty.
        /// </summary>
        public void Update(Device d3d11Device, DeviceContext d3d11Context, Texture2D d3d11Texture2D, IntPtr d3d9Surface0)
        {
            d3d11Context.ResolveSubresource(Target.ColorTexture, 0, d3d11Texture2D, 0, Target.ColorTexture.Description.Format);
            d3d11Device.ImmediateContext.End(Target.OcclusionQuery);
            d3d11Device.ImmediateContext.Flush();
            // Busy-wait with no timeout or sleep; it returns only once the query reports its data.
            while (!d3d11Device.ImmediateContext.IsDataAvailable(Target.OcclusionQuery)) { }

            d3dImage.Lock();
            // The final true enables WPF's software fallback for this back buffer.
            d3dImage.SetBackBuffer(D3DResourceType.IDirect3DSurface9, d3d9Surface0, true);
            d3dImage.AddDirtyRect(new Int32Rect(0, 0, texWidth, texHeight));
            d3dImage.Unlock();
        }
    }

    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr GetDesktopWindow();

    internal SharpDX.Direct3D9.Direct3DEx Direct3DContext;
    internal SharpDX.Direct3D9.DeviceEx Direct3DDevice;
    internal Device Device11;

    /// <summary>
    /// Filled by Register and drained by OnRendering; both lock on this list itself.
    /// </summary>
    internal readonly List<D3DImageUpdate> PendingUpdates = new List<D3DImageUpdate>();
    /// <summary>
    /// Throttle timer for OnRendering; it is created on the first call, which therefore always
    /// proceeds.
    /// </summary>
    System.Diagnostics.Stopwatch sw;
    DeviceContext d3d11Context;
    Texture2D colorBufferDX11;
    internal SharpDX.Direct3D9.Texture Texture9;
    internal SharpDX.Direct3D9.Surface Surface9;

    /// <summary>
    /// Creates a windowed hardware Direct3D 9Ex device with the desktop window as its device
    /// window, so shared Direct3D 11 textures can be opened on it. Multithreaded allows use from
    /// several threads, and FpuPreserve keeps Direct3D from changing the FPU precision.
    /// </summary>
    public D3DImageInterop(Device device, DeviceContext d3d11Context, Texture2D colorBufferDX11)
    {
        if (device == null)
        {
            throw new ArgumentNullException(nameof(device));
        }

        this.Device11 = device;
        this.d3d11Context = d3d11Context;

        Direct3DContext = new SharpDX.Direct3D9.Direct3DEx();

        var d3dPresentParams = new SharpDX.Direct3D9.PresentParameters
        {
            Windowed = true,
            SwapEffect = SharpDX.Direct3D9.SwapEffect.Discard,
            DeviceWindowHandle = D3DImageInterop.GetDesktopWindow(),
            PresentationInterval = SharpDX.Direct3D9.PresentInterval.Immediate
        };

        Direct3DDevice = new SharpDX.Direct3D9.DeviceEx(Direct3DContext, 0, SharpDX.Direct3D9.DeviceType.Hardware, IntPtr.Zero,
            SharpDX.Direct3D9.CreateFlags.HardwareVertexProcessing | SharpDX.Direct3D9.CreateFlags.Multithreaded |
            SharpDX.Direct3D9.CreateFlags.FpuPreserve, d3dPresentParams);
    }

    public bool HasTexture() => Texture9 != null;

    /// <summary>
    /// Opens the Direct3D 11 texture's DXGI shared handle as a single-level A8R8G8B8 render-target
    /// texture of the same size in the default pool, and keeps its level-0 surface for OnRendering.
    /// A zero handle means the texture was not created shareable and throws. That check comes
    /// before the old texture and surface are disposed, so on failure the previous Direct3D 9 pair
    /// stays in place.
    /// </summary>
    public void SetSharedTexture(Texture2D d3d11RenderTarget)
    {
        this.colorBufferDX11 = d3d11RenderTarget;

        IntPtr shareHandle;

        using (var resource = d3d11RenderTarget.QueryInterface<SharpDX.DXGI.Resource>())
        {
            shareHandle = resource.SharedHandle;
            if (shareHandle == IntPtr.Zero)
            {
                throw new InvalidOperationException("Could not get shared handle for intermediate rendertarget");
            }
        }

        if (Texture9 != null)
        {
            Texture9.Dispose();
        }

        if (Surface9 != null)
        {
            Surface9.Dispose();
        }

        Texture9 = new SharpDX.Direct3D9.Texture(Direct3DDevice, d3d11RenderTarget.Description.Width,
            d3d11RenderTarget.Description.Height, 1, SharpDX.Direct3D9.Usage.RenderTarget,
            SharpDX.Direct3D9.Format.A8R8G8B8, SharpDX.Direct3D9.Pool.Default, ref shareHandle);

        Surface9 = Texture9.GetSurfaceLevel(0);
    }

    /// <summary>
    /// Releases each queued target and empties the queue, then disposes the Direct3D 9 device, its
    /// context, and finally the texture and surface.
    /// </summary>
    public void Dispose()
    {
        foreach (var entry in PendingUpdates)
        {
            entry.Target.Release();
        }
        PendingUpdates.Clear();

        Utilities.Dispose(ref Direct3DDevice);
        Utilities.Dispose(ref Direct3DContext);
        Texture9?.Dispose();
        Surface9?.Dispose();
    }

    internal void OnRendering(object sender, EventArgs e)
    {
        if (sw == null)
        {
            sw = new System.Diagnostics.Stopwatch();
        }
        else
        {
            // The threshold is 1.0/60 of a millisecond, about 0.0167 ms, measured from the last
            // restart; calls that arrive sooner than that return early.
            if (sw.Elapsed.TotalMilliseconds < 1.0 / 60)
            {
                return;
            }
        }
        sw.Restart();


        // Suspends dispatcher processing while the locked queue is drained, so dispatcher work
        // does not run re-entrantly during the blocking waits in Update.
        using (System.Windows.Threading.Dispatcher.CurrentDispatcher.DisableProcessing())
        {
            lock (PendingUpdates)
            {
                foreach (var entry in PendingUpdates)
                {
                    // Every entry resolves into the same shared texture and Surface9, and its
                    // target is then reset to BufferState.None.
                    entry.Update(Device11, d3d11Context,
                        colorBufferDX11, Surface9.NativePointer);
                    entry.Target.CurrentState = BufferState.None;
                }
                PendingUpdates.Clear();
            }
        }
    }

    /// <summary>
    /// Queues a target for the next OnRendering pass, with source stored as its D3DImage. Duplicate
    /// registrations are not merged; each one is processed in turn.
    /// </summary>
    internal void Register(D3DWPFImageSource source, RenderTargetSet target, int width, int height)
    {
        if (source == null)
        {
            throw new ArgumentNullException(nameof(source));
        }

        lock (PendingUpdates)
        {
            PendingUpdates.Add(new D3DImageUpdate(source, target, width, height));
        }
    }
}
