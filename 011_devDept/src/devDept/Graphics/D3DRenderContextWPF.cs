/*
 * Renders Direct3D 11 frames into shared textures that a WPF image source displays. Each frame,
 * BeginDraw takes a free surface from wpfImageSource and binds it with the depth view as the
 * render target. EndDraw presents that surface and records it as activeSurface, which
 * GetBackBufferTexture and ReadSurface read later. While the renderTargetLocked flag is set (by
 * the selection and depth passes and by SuspendDrawing), SetRenderTarget ignores requests and
 * CanDraw returns false. OnDeviceCreated builds the interop host and the image source, and Resize
 * rebinds the shared texture at the new size.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using devDept.Diagnostic;
using devDept.Eyeshot;
using devDept.Geometry;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using Device = SharpDX.Direct3D11.Device;
using D3DImage = System.Windows.Interop.D3DImage;

namespace devDept.Graphics
{
    public class D3DRenderContextWPF : D3DRenderContext
    {
        /// <summary>
        /// Shared texture created next to the offscreen target; it is passed to the interop host
        /// and bound to the image source, and ClearBuffers releases it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal Texture2D wpfTexture;

        public D3DWPFImageSource wpfImageSource;

        /// <summary>
        /// Surface being drawn in the current frame: non-null from BeginDraw until EndDraw, so a
        /// frame keeps one surface even if BeginDraw is called again.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal RenderTargetSet currentSurface;

        /// <summary>
        /// While true, SetRenderTarget does nothing and CanDraw reports false.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool renderTargetLocked;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal D3DImageInterop wpfRenderHost;

        /// <summary>
        /// Last presented surface; it stays null until the first EndDraw, so GetBackBufferTexture
        /// returns null until then.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal RenderTargetSet activeSurface;

        public D3DRenderContextWPF(Size size, ControlData data, devDept.Eyeshot.IWorkspace parentWorkspace)
            : base(size, data, parentWorkspace)
        {
        }

        internal override Texture2D GetBackBufferTexture()
        {
            return activeSurface?.ColorTexture;
        }

        public override bool InitProgDrawCompositing()
        {
            base.InitProgDrawCompositing();
            ProgDrawCompositingBase = new FrameBufferSwapShader();
            return ProgDrawCompositingBase.Init(this);
        }

        public override void ReadSurface(Size controlSize, bool backBuffer, bool antialiasing)
        {
            // Exits if the antialiased surface is not available
            RenderTargetSet previousSurface = null;
            // Antialiased reads need a live presented color texture; without one the method
            // returns and nothing is read.
            if (antialiasing)
            {
                if (GetBackBufferTexture() == null || GetBackBufferTexture().IsDisposed)
                {
                    return;
                }
            }

            // Exchanges buffers if back buffer is required
            if (backBuffer)
            {
                // A back-buffer read with a frame in progress points activeSurface at the
                // undisplayed surface for the base read only.
                if (currentSurface != null)
                {
                    // The saved value lets the swap be undone after the read; when no swap
                    // happens, previousSurface stays null and nothing is restored.
                    previousSurface = activeSurface;
                    activeSurface = currentSurface;
                }
            }
            
            base.ReadSurface(controlSize, backBuffer, antialiasing);

            if (previousSurface != null)
            {
                activeSurface = previousSurface;
            }
        }

        private protected override void OnDeviceCreated(Adapter adapter)
        {
            base.OnDeviceCreated(adapter);

            // Adds a removal reason to the trace only when the device reports one.
            string removedReason = device.DeviceRemovedReason == SharpDX.Result.Ok
                ? string.Empty
                : ResourceDecoder.Lookup(665479002) + DescribeResult(device.DeviceRemovedReason);

            try
            {
                Logger.Instance.Trace(ControlData.InstanceId,
                    $"{ResourceDecoder.Lookup(665479010)}{device.FeatureLevel}{ResourceDecoder.Lookup(665479077)}{device.CreationFlags}{removedReason}{ResourceDecoder.Lookup(665499315)}");

                // This relies on wpfTexture already existing, because its Description is read on
                // the next lines.
                wpfRenderHost = new D3DImageInterop(device, deviceContext, wpfTexture);

                Texture2DDescription description = wpfTexture.Description;
                Logger.Instance.Trace(ControlData.InstanceId,
                    $"{ResourceDecoder.Lookup(665479117)}{description.Format}{ResourceDecoder.Lookup(665479157)}{description.BindFlags}{ResourceDecoder.Lookup(665477121)}{description.OptionFlags}{ResourceDecoder.Lookup(665499315)}");

                wpfImageSource = new D3DWPFImageSource(this);
            }
            catch
            {
                // Releases whichever of the host and the image source was created before the
                // failure, then rethrows the original exception.
                ResourceHelper.DisposeAndClear(ref wpfRenderHost);
                ResourceHelper.DisposeAndClear(ref wpfImageSource);
                throw;
            }
        }

        internal override bool UsesWpfSurface()
        {
            return true;
        }

        private protected override void CreateTargetTextures(Texture2DDescription texture2DDescription)
        {
            // Both textures get the Shared option flag, so that they can be opened from outside
            // this device.
            texture2DDescription.OptionFlags = ResourceOptionFlags.Shared;
            offscreenTexture = new Texture2D(device, texture2DDescription);
            offscreenTargetView = new RenderTargetView(device, offscreenTexture);
            
            texture2DDescription.OptionFlags = ResourceOptionFlags.Shared;
            wpfTexture = new Texture2D(device, texture2DDescription);
        }

        protected override void InitResourceBuffers(Size size)
        {
            base.InitResourceBuffers(size);
            if (wpfImageSource != null)
            {
                // After the device exists, each rebuild rebinds the image source to the new shared
                // and depth textures; clearing currentSurface makes the next BeginDraw take a
                // surface from the rebound source.
                wpfImageSource.BindSharedTexture(wpfRenderHost, size.Width, size.Height, wpfTexture, depthTexture, 3);
                currentSurface = null;
            }
        }

        internal override Texture2DDescription CreateDescription(int width, int height)
        {
            sampleDescription = GetSampleDescription(Format.B8G8R8A8_UNorm);
            Texture2DDescription texture2DDescription = new Texture2DDescription
            {
                BindFlags = BindFlags.RenderTarget,
                Format = Format.B8G8R8A8_UNorm,
                Width = width,
                Height = height,
                MipLevels = 1,
                SampleDescription = sampleDescription,
                Usage = ResourceUsage.Default,
                OptionFlags = ResourceOptionFlags.None,
                CpuAccessFlags = CpuAccessFlags.None,
                ArraySize = 1
            };

            // Shader-resource binding is added above level 9.3, or for single-sample textures at
            // any level; for example, 4x multisampling at level 9.3 keeps only RenderTarget.
            if (featureLevel > FeatureLevel.Level_9_3 || sampleDescription.Count == 1)
                texture2DDescription.BindFlags |= BindFlags.ShaderResource;

            return texture2DDescription;
        }

        protected internal override void ResetRenderTarget()
        {
            // Between frames there is no surface, so nothing is rebound.
            if (currentSurface != null)
                SetRenderTarget(new RenderTargetPair(currentSurface.ColorTargetView, depthView));
        }

        internal override void SetRenderTarget(RenderTargetPair d3D11RenderTargets)
        {
            if (!renderTargetLocked)
            {
                base.SetRenderTarget(d3D11RenderTargets);
            }
        }

        private protected override bool CanDraw()
        {
            return !renderTargetLocked;
        }

        private protected override void SuspendDrawing()
        {
            renderTargetLocked = true;
        }

        private protected override void ResumeDrawing()
        {
            renderTargetLocked = false;
        }

        public override void BeginDrawForSelection()
        {
            if (ControlData.isFsaaAvailable)
                EnableMultisample(false);
            
            // Selection draws into the offscreen target without multisampling, and uses
            // secondDepthView when it exists.
            SetRenderTarget(new RenderTargetPair(offscreenTargetView, secondDepthView ?? depthView));

            // The lock comes after the bind, because a locked SetRenderTarget would ignore the
            // bind.
            renderTargetLocked = true;
        }

        public override void EndDrawForSelection()
        {
            if (ControlData.isFsaaAvailable)
                EnableMultisample(true);
            
            // The unlock must come before ResetRenderTarget, or the rebind would be ignored.
            renderTargetLocked = false;
            ResetRenderTarget();
            deviceContext.Flush();
        }

        protected override void ClearBuffers()
        {
            base.ClearBuffers();
            ResourceHelper.DisposeAndClear(ref wpfTexture);
        }

        public override void Dispose()
        {
            // The host and the image source are released before base disposal.
            ResourceHelper.DisposeAndClear(ref wpfRenderHost);
            ResourceHelper.DisposeAndClear(ref wpfImageSource);
            base.Dispose();
        }

        public void OnRendering()
        {
            // wpfRenderHost is assigned only in OnDeviceCreated, so this must not run before the
            // device exists.
            wpfRenderHost.OnRendering(this, null);
        }

        public override void BeginDraw()
        {
            // Drawing for a bitmap skips taking a WPF surface.
            if (drawForBitmap)
                return;

            // A repeated call within the same frame keeps the surface it already took.
            if (currentSurface != null)
                return;

            currentSurface = wpfImageSource.TakeFreeSurface();

            // Thrown when the image source has no free surface to hand out.
            if (currentSurface == null)
                throw new GraphicsException("Cannot read backbuffer");

            SetRenderTarget(new RenderTargetPair(currentSurface.ColorTargetView, depthView));
        }

        public override void EndDraw(bool swapBuffer)
        {
            try
            {
                if (currentSurface == null)
                    return;

                // The presented surface becomes activeSurface for later reads; clearing
                // currentSurface lets the next BeginDraw take a new one.
                wpfImageSource.PresentSurface(currentSurface, swapBuffer);
                activeSurface = currentSurface;
                currentSurface = null;
            }
            catch (SharpDX.SharpDXException)
            {
                // A SharpDX failure during presentation is reported with the device's removal
                // reason.
                throw new GraphicsException(DescribeResult(device.DeviceRemovedReason));
            }
        }


        public override void BeginDrawForDepth()
        {
            base.BeginDrawForDepth();
            // Locking after the base call lets any target the base binds take effect first.
            renderTargetLocked = true;
        }

        public override void EndDrawForDepth()
        {
            // Unlocking before the base call lets it restore targets.
            renderTargetLocked = false;
            base.EndDrawForDepth();
        }

        public override void Resize(Size size)
        {

            base.Resize(size);

            // If either dimension is 2 pixels or less, the old buffers are kept; for example,
            // 2x600 returns here, while 3x3 rebuilds them.
            if (size.Width <= 2 || size.Height <= 2)
                return;

            ClearBuffers();
            InitResourceBuffers(size);
        }
    }
}
