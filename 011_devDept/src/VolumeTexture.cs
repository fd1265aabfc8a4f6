/*
 * Builds a Direct3D 11 3D texture from a stack of equally sized bitmaps. Each image becomes one
 * depth slice of 32-bit pixels in a single byte array, which UploadVolume turns into a texture, a
 * shader view and a sampler. The byte-array and single-bitmap overloads only throw.
 */
using devDept;
using devDept.Graphics;
using SharpDX;
using SharpDX.Direct3D11;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using Device = SharpDX.Direct3D11.Device;

internal sealed class VolumeTexture : D3DTexture
{
	public VolumeTexture()
	{
	}

	public override void Load(RenderContextBase renderContext, byte[] data, textureFilteringFunctionType minFilter, textureFilteringFunctionType magFilter = textureFilteringFunctionType.Linear, bool generateMipmaps = true, bool wrapU = true, bool wrapV = true, bool anisotropic = true, bool flip = false)
	{
		throw new EyeshotException(ResourceDecoder.Lookup(665477777));
	}

	public override void Load(RenderContextBase renderContext, IDisposable[] images, textureFilteringFunctionType minFilter, textureFilteringFunctionType magFilter = textureFilteringFunctionType.Linear, bool generateMipmaps = true, bool wrapU = true, bool wrapV = true, bool anisotropic = true, bool flip = false)
	{
		if (images == null || images.Length == 0)
		{
			throw new EyeshotException(ResourceDecoder.Lookup(665477901));
		}
		// Each element is cast to Bitmap, so a non-bitmap element throws here, while null elements
		// pass through for the checks below.
		Bitmap[] bitmaps = (from x in images
		select (Bitmap)x).ToArray<Bitmap>();
		// The first image is checked on its own because its size fixes the size of every slice.
		if (bitmaps[0] == null)
		{
			throw new EyeshotException(ResourceDecoder.Lookup(665477941));
		}
		int width = ((Image)bitmaps[0]).Width;
		int height = ((Image)bitmaps[0]).Height;
		// Example: 256 by 256 pixels gives 262,144 bytes per slice; 64 slices need 16 MiB.
		int sliceSize = width * height * 4;
		byte[] volumeData = new byte[(bitmaps.Length * sliceSize)];
		for (int i = 0; i < bitmaps.Length; i++)
		{
			Bitmap bitmap = bitmaps[i];
			if (bitmap == null)
			{
				object[] messageParts = new object[] { ResourceDecoder.Lookup(665484926), i, ResourceDecoder.Lookup(665484941) };
				throw new EyeshotException(string.Concat(messageParts));
			}
			if (((Image)bitmap).Width != width || ((Image)bitmap).Height != height)
			{
				throw new EyeshotException(ResourceDecoder.Lookup(665484957));
			}
			// Locking as 32bpp ARGB converts any source format; in memory the bytes lie as B, G,
			// R, A, which matches the B8G8R8A8 texture format.
			BitmapData bitmapData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			try
			{
				int rowSize = width * 4;
				int sliceOffset = i * sliceSize;
				for (int row = 0; row < height; row++)
				{
					// Rows are copied one at a time because Stride can include padding; taking
					// width × 4 bytes per row packs the slice tightly.
					Marshal.Copy(System.IntPtr.Add(bitmapData.Scan0, row * bitmapData.Stride), volumeData, sliceOffset + row * rowSize, rowSize);
				}
			}
			finally
			{
				bitmap.UnlockBits(bitmapData);
			}
		}
		// The caller's mipmap, wrap, anisotropy and flip arguments are not forwarded; anisotropic,
		// wrapU and wrapV all go in as false.
		this.UploadVolume(renderContext, volumeData, width, height, minFilter, magFilter, false, false, false);
	}

	public override void Load(RenderContextBase renderContext, Bitmap bitmap, textureFilteringFunctionType minFilter, textureFilteringFunctionType magFilter = textureFilteringFunctionType.Linear, bool generateMipmaps = true, bool wrapU = true, bool wrapV = true, bool anisotropic = true, bool flip = false)
	{
		throw new EyeshotException(ResourceDecoder.Lookup(665477777));
	}

	public void UploadVolume(RenderContextBase renderContext, byte[] data, int width, int height, textureFilteringFunctionType minFilter, textureFilteringFunctionType magFilter, bool anisotropic, bool wrapU, bool wrapV)
	{
		if (data == null || data.Length == 0)
		{
			throw new EyeshotException(ResourceDecoder.Lookup(665477954));
		}
		int sliceSize = width * height * 4;
		// Zero width or height is rejected, and the data must hold whole slices; for example, 4 by
		// 4 pixels make 64-byte slices, so 200 bytes fail.
		if (sliceSize == 0 || data.Length % sliceSize != 0)
		{
			throw new EyeshotException(ResourceDecoder.Lookup(665478026));
		}
		// Depth is the slice count; for example, 192 bytes of 64-byte slices give 3.
		int depth = data.Length / sliceSize;
		D3DRenderContext d3DRenderContext = (D3DRenderContext)renderContext;
		Device device = d3DRenderContext.device;
		// Resources from an earlier load are released before they are replaced.
		if (base.texture != null)
		{
			this.FreeResources();
		}
		// The array is pinned so that the collector cannot move it while its address is in use.
		// The handle is freed once the texture constructor has taken the initial data.
		GCHandle gCHandle = GCHandle.Alloc(data, GCHandleType.Pinned);
		try
		{
			// The row pitch is one tightly packed row and the slice pitch is one full slice.
			DataBox dataBox = new DataBox(gCHandle.AddrOfPinnedObject(), width * 4, sliceSize);
			base.texture = new Texture3D(device, new Texture3DDescription()
			{
				Width = width,
				Height = height,
				Depth = depth,
				BindFlags = BindFlags.ShaderResource,
				Format = SharpDX.DXGI.Format.B8G8R8A8_UNorm,
				MipLevels = 1
			}, new DataBox[] { dataBox });
		}
		finally
		{
			gCHandle.Free();
		}
		base.shaderResourceView = new ShaderResourceView(device, base.texture);
		Filter filter = D3DTexture.MapFilter(minFilter, magFilter);
		// Requested anisotropy replaces any filter except point sampling.
		if (anisotropic && filter != Filter.MinMagMipPoint)
		{
			filter = Filter.Anisotropic;
		}
		// The sampler allows an anisotropy of up to 16.
		base.samplerState = d3DRenderContext.GetSamplerState(filter, wrapU, wrapV, device, 16f);
	}
}
