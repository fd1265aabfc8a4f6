/*
 * Base Direct3D 11 texture logic: it uploads a sub-rectangle from a bitmap byte array, checks
 * sizes against feature-level limits, releases the render target view, and maps a pair of
 * minification and magnification filter types to one D3D11 Filter. UpdateRegion turns the bytes
 * into an image and checks the region against Size. It then locks the pixels as 32-bit ARGB and
 * uploads them through the render context's device context, regenerating mipmaps when MipMapping
 * is set. MapFilter is static and uses no state; the other members rely on the inherited texture,
 * shaderResourceView and Size. Unbind and Check are empty.
 */
using System;
using System.Drawing;
using SharpDX.Direct3D;
using SharpDX.DXGI;
using Device = SharpDX.Direct3D11.Device;
using Filter = SharpDX.Direct3D11.Filter;
using devDept.Geometry;
using Resource = SharpDX.Direct3D11.Resource;
using System.Runtime.Serialization;
using System.Diagnostics;
using SharpDX.Direct3D11;


namespace devDept.Graphics
{
    /// <summary>
    /// Derived textures create the texture itself; this class adds the render target view, the
    /// region upload and the sampler filter mapping.
    /// </summary>
    public abstract class D3DTexture : D3DTextureBase, System.IDisposable
    {
        /// <summary>
        /// A render target view interface identifies the render-target subresources that can be accessed during rendering.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [CLSCompliant(false)]
        internal RenderTargetView TargetView;

        /// <summary>
        /// Initializes a new instance of the <see cref="D3DTexture"/> class.
        /// </summary>
        protected D3DTexture()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="D3DTexture"/> class from serialization.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected D3DTexture(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }

        /// <summary>
        /// Replaces a portion of the current texture with new data.
        /// </summary>
        /// <param name="renderContext">Render context</param>
        /// <param name="bitmap">Byte array of a grayscale or RGB(A) bitmap image in the same width and height and pixel format of the original texture.</param>
        /// <param name="xOffset">Integer offset from the left side of the texture origin.</param>
        /// <param name="yOffset">Integer offset from the lower side of the texture origin.</param>
        public override void UpdateRegion(RenderContextBase renderContext, byte[] bitmap, int xOffset, int yOffset)
        {
            // Exits if texture has not been created yet.
            if (texture == null)
                return;

            // The converted image is disposed when the using block ends, after its bits are
            // unlocked.
            using (var image = UtilityEx.ConvertBytesToImage(bitmap))
            {
                // Only the far edges are checked: with a width of 256, xOffset 200 plus a 64-pixel
                // image gives 264 and throws, while xOffset 192 fits exactly.
                if (xOffset + image.Width > Size.Width)
                    throw new GraphicsException("Out of bound region size.");

                if (yOffset + image.Height > Size.Height)
                    throw new GraphicsException("Out of bound region size.");

                // Right and bottom are exclusive in a ResourceRegion; for example, offset 10 and
                // width 32 gives left 10 and right 42, which covers pixels 10 to 41.
                int x1 = xOffset;
                int y1 = yOffset;
                int x2 = x1 + image.Width;
                int y2 = y1 + image.Height;

                // Locking as Format32bppArgb gives 4 bytes per pixel whatever the source format,
                // and Stride is the row pitch. The following upload writes mip level 0 in the
                // single depth slice 0 to 1.
                var data = image.LockBits(new Rectangle(0, 0, image.Width, image.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
               
				((D3DRenderContext) renderContext).deviceContext.UpdateSubresource(texture, 0, new ResourceRegion(xOffset, yOffset, 0, x2, y2, 1), data.Scan0, data.Stride, 0);
                // UpdateSubresource copies from Scan0 during the call, so unlocking after it is
                // safe for the upload.
                image.UnlockBits(data);
                // Smaller mip levels are rebuilt from the updated level 0, so the mipmaps match
                // the new region.
                if (MipMapping) ((D3DRenderContext) renderContext).deviceContext.GenerateMips(shaderResourceView);
            }
        }

        /// <summary>
        /// Checks for the texture size.
        /// </summary>
        /// <param name="context">The current <see cref="D3DRenderContext"/>.</param>
        /// <param name="size">The texture size.</param>
        protected void CheckTextureSize(D3DRenderContext context, Size size)
        {
            int maxTextureWidthSize;

            // The limit is 8192 up to level 10.1 and 16384 above it; for example, a 10000x512
            // texture throws at 10.0 but passes at 11.0.
            if (context.featureLevel <= FeatureLevel.Level_10_1)
                maxTextureWidthSize = 8192;
            else
                maxTextureWidthSize = 16384;

            // Width and height are compared against the same limit.
            if (size.Width > maxTextureWidthSize || size.Height > maxTextureWidthSize)
                throw new devDept.GraphicsException("Texture dimension " + size.Width + " x " + size.Height + " exceeds max supported size in feature level " + context.featureLevel + " (" + maxTextureWidthSize + ").");
        }

        /// <summary>
        /// Frees other API resources except texture handle.
        /// </summary>
        public override void FreeResources()
        {
            base.FreeResources();

            // Nulling the view after disposal makes a repeated call skip it.
            if (TargetView != null)
            {
                TargetView.Dispose();
                TargetView = null;
            }
        }

        /// <summary>
        /// The minification type chooses the outer case; the first word of the magnification type
        /// mostly chooses point or linear magnification.
        /// </summary>
        internal static Filter MapFilter(textureFilteringFunctionType minFunc, textureFilteringFunctionType magFunc)
        {
            // Kept when minFunc, or magFunc within a matched minFunc, matches no case.
            var filter = Filter.MinMagLinearMipPoint;

            switch (minFunc)
            {
                // Point minification: magnification follows the first word of magFunc, and mip
                // filtering is linear only for the MipmapLinear types. For example, (nearest,
                // linearMipmapLinear) gives MinPointMagMipLinear.
                case textureFilteringFunctionType.nearest:
                    switch (magFunc)
                    {
                        case textureFilteringFunctionType.nearest:
                            filter = Filter.MinMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linear:
                            filter = Filter.MinPointMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapNearest:
                            filter = Filter.MinMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linearMipmapNearest:
                            filter = Filter.MinPointMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapLinear:
                            filter = Filter.MinMagPointMipLinear;
                            break;
                        case textureFilteringFunctionType.linearMipmapLinear:
                            filter = Filter.MinPointMagMipLinear;
                            break;
                    }
                    break;

                // Linear minification: nearest and nearestMipmapNearest give point magnification,
                // and the other four give linear magnification. Only linearMipmapLinear adds
                // linear mip filtering, which gives MinMagMipLinear.
                case textureFilteringFunctionType.linear:
                    switch (magFunc)
                    {
                        case textureFilteringFunctionType.nearest:
                            filter = Filter.MinLinearMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linear:
                            filter = Filter.MinMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapNearest:
                            filter = Filter.MinLinearMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linearMipmapNearest:
                            filter = Filter.MinMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapLinear:
                            filter = Filter.MinMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.linearMipmapLinear:
                            filter = Filter.MinMagMipLinear;
                            break;
                    }
                    break;

                // The first four magFunc types map as for nearest. nearestMipmapLinear gives
                // MinMagMipPoint, and linearMipmapLinear gives MinMagLinearMipPoint.
                case textureFilteringFunctionType.nearestMipmapNearest:
                    switch (magFunc)
                    {
                        case textureFilteringFunctionType.nearest:
                            filter = Filter.MinMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linear:
                            filter = Filter.MinPointMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapNearest:
                            filter = Filter.MinMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linearMipmapNearest:
                            filter = Filter.MinPointMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapLinear:
                            filter = Filter.MinMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linearMipmapLinear:
                            filter = Filter.MinMagLinearMipPoint;
                            break;
                    }
                    break;

                // Linear minification with point mip filtering for all six types; magnification
                // follows magFunc's first word. For example, (linearMipmapNearest, nearest) gives
                // MinLinearMagMipPoint.
                case textureFilteringFunctionType.linearMipmapNearest:
                    switch (magFunc)
                    {
                        case textureFilteringFunctionType.nearest:
                            filter = Filter.MinLinearMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linear:
                            filter = Filter.MinMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapNearest:
                            filter = Filter.MinLinearMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linearMipmapNearest:
                            filter = Filter.MinMagLinearMipPoint;
                            break;
                        case textureFilteringFunctionType.nearestMipmapLinear:
                            filter = Filter.MinLinearMagMipPoint;
                            break;
                        case textureFilteringFunctionType.linearMipmapLinear:
                            filter = Filter.MinMagLinearMipPoint;
                            break;
                    }
                    break;

                // Point minification with linear mip filtering for all six types; for example,
                // (nearestMipmapLinear, linear) gives MinPointMagMipLinear.
                case textureFilteringFunctionType.nearestMipmapLinear:
                    switch (magFunc)
                    {
                        case textureFilteringFunctionType.nearest:
                            filter = Filter.MinMagPointMipLinear;
                            break;
                        case textureFilteringFunctionType.linear:
                            filter = Filter.MinPointMagMipLinear;
                            break;
                        case textureFilteringFunctionType.nearestMipmapNearest:
                            filter = Filter.MinMagPointMipLinear;
                            break;
                        case textureFilteringFunctionType.linearMipmapNearest:
                            filter = Filter.MinPointMagMipLinear;
                            break;
                        case textureFilteringFunctionType.nearestMipmapLinear:
                            filter = Filter.MinMagPointMipLinear;
                            break;
                        case textureFilteringFunctionType.linearMipmapLinear:
                            filter = Filter.MinPointMagMipLinear;
                            break;
                    }
                    break;

                // Linear minification and linear mip filtering; magnification follows magFunc's
                // first word. For example, (linearMipmapLinear, nearestMipmapNearest) gives
                // MinLinearMagPointMipLinear.
                case textureFilteringFunctionType.linearMipmapLinear:
                    switch (magFunc)
                    {
                        case textureFilteringFunctionType.nearest:
                            filter = Filter.MinLinearMagPointMipLinear;
                            break;
                        case textureFilteringFunctionType.linear:
                            filter = Filter.MinMagMipLinear;
                            break;
                        case textureFilteringFunctionType.nearestMipmapNearest:
                            filter = Filter.MinLinearMagPointMipLinear;
                            break;
                        case textureFilteringFunctionType.linearMipmapNearest:
                            filter = Filter.MinMagMipLinear;
                            break;
                        case textureFilteringFunctionType.nearestMipmapLinear:
                            filter = Filter.MinLinearMagPointMipLinear;
                            break;
                        case textureFilteringFunctionType.linearMipmapLinear:
                            filter = Filter.MinMagMipLinear;
                            break;
                    }
                    break;

            }

            return filter;
        }

        /// <summary>
        /// Method used to tell Graphics we are done with this specific texture.
        /// </summary>
        public override void Unbind()
        {
        }

        /// <summary>
        /// Method used to check for any authorization restrictions related to this component.
        /// </summary>
        public override void Check()
        {
        }


    }
}
