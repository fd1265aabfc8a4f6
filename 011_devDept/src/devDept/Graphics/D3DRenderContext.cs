using System;
using System.Drawing;
using devDept.Eyeshot;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using Device = SharpDX.Direct3D11.Device;

namespace devDept.Graphics
{
    /// <summary>
    /// Stand-in for the Direct3D 11 render context (the renderer is not rebuilt). It holds what its WPF and
    /// WinForms subclasses and the textures and shaders reach for (the device and its immediate context, the
    /// off-screen target and depth views, the sample description, the feature level) and the steps they
    /// override. No device is created (Create is false, as on a machine without Direct3D 11), so the device
    /// stays null and nothing is drawn.
    /// </summary>
    public class D3DRenderContext : RenderContext
    {
        /// <summary>The device and its immediate context.</summary>
        internal Device device;
        internal DeviceContext deviceContext;

        /// <summary>The off-screen color target (selection) and its view.</summary>
        internal Texture2D offscreenTexture;
        internal RenderTargetView offscreenTargetView;

        /// <summary>The depth texture and the main and second depth views.</summary>
        internal Texture2D depthTexture;
        internal DepthStencilView depthView;
        internal DepthStencilView secondDepthView;

        /// <summary>The targets' sample description and the device's feature level.</summary>
        internal SampleDescription sampleDescription = new SampleDescription(1, 0);
        internal FeatureLevel featureLevel;

        /// <summary>Whether the frame is drawn for a bitmap (into its own target).</summary>
        internal bool drawForBitmap;

        public D3DRenderContext(Size size, ControlData data, IWorkspace parentWorkspace)
            : base(size, data, parentWorkspace)
        {
        }

        /// <summary>The device (null while none is created).</summary>
        public Device D3DDevice => device;

        /// <summary>A device-removed reason as text.</summary>
        internal string DescribeResult(SharpDX.Result reason) => reason.ToString();

        /// <summary>The sample description for a target format: one sample, as no device tells of more here.</summary>
        internal SampleDescription GetSampleDescription(Format format) => new SampleDescription(1, 0);

        /// <summary>A sampler state for a filter and wrapping; none without a device.</summary>
        internal SamplerState GetSamplerState(Filter filter, bool wrapU, bool wrapV, Device device, float maxAnisotropy)
        {
            if (device == null)
                return null;
            var description = SamplerStateDescription.Default();
            description.Filter = filter;
            description.AddressU = wrapU ? TextureAddressMode.Wrap : TextureAddressMode.Clamp;
            description.AddressV = wrapV ? TextureAddressMode.Wrap : TextureAddressMode.Clamp;
            description.MaximumAnisotropy = (int)maxAnisotropy;
            return new SamplerState(device, description);
        }

        internal virtual Texture2D GetBackBufferTexture() => offscreenTexture;

        internal virtual bool UsesWpfSurface() => false;

        private protected virtual void OnDeviceCreated(Adapter adapter)
        {
        }

        private protected virtual void CreateTargetTextures(Texture2DDescription texture2DDescription)
        {
        }

        internal virtual Texture2DDescription CreateDescription(int width, int height)
        {
            return new Texture2DDescription { Width = width, Height = height, MipLevels = 1, ArraySize = 1, SampleDescription = sampleDescription };
        }

        protected virtual void InitResourceBuffers(Size size)
        {
            Size = size;
        }

        protected virtual void ClearBuffers()
        {
            ResourceHelper.DisposeAndClear(ref offscreenTargetView);
            ResourceHelper.DisposeAndClear(ref offscreenTexture);
        }

        protected internal virtual void ResetRenderTarget()
        {
        }

        internal virtual void SetRenderTarget(RenderTargetPair d3D11RenderTargets)
        {
        }

        private protected virtual bool CanDraw() => device != null;

        private protected virtual void SuspendDrawing()
        {
        }

        private protected virtual void ResumeDrawing()
        {
        }

        public virtual void ReadSurface(Size controlSize, bool backBuffer, bool antialiasing)
        {
        }

        public override void BeginDraw()
        {
        }

        public override void EndDraw(bool swapBuffer)
        {
        }

        public override void BeginDrawForSelection()
        {
        }

        public override void EndDrawForSelection()
        {
        }

        public virtual void BeginDrawForDepth()
        {
        }

        public virtual void EndDrawForDepth()
        {
        }

        public override void Resize(Size size)
        {
            Size = size;
        }

        public override void Dispose()
        {
            ClearBuffers();
            ResourceHelper.DisposeAndClear(ref deviceContext);
            ResourceHelper.DisposeAndClear(ref device);
        }
    }
}
