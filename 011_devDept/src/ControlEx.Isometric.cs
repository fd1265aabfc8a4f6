/*
 * Provides Direct3D 11 rendering helpers: a constant-buffer wrapper that appends two projection
 * flags to another block, a texture that uploads a bitmap as a one-dimensional texture, a data
 * buffer that re-pushes its vertex data after each update, and a holder of per-object matrices.
 * Every bitmap Load overload that gets a non-null bitmap stores the bitmap's bytes in Bitmap and
 * then goes through LoadPixels. LoadPixels frees any earlier texture, copies the locked pixels
 * into a new Texture1D and shader view, and then picks a sampler. In ObjectShaderParameters the
 * setters compute the inverse or normal matrices, so the inverse getters only reflect matrices
 * that were passed through those setters.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using devDept.Geometry;
using devDept.Graphics;
using SharpDX.Direct3D11;
using Color = System.Drawing.Color;
using DataBox = SharpDX.DataBox;
using Device = SharpDX.Direct3D11.Device;
using Matrix = devDept.Geometry.Matrix;
using Rectangle = System.Drawing.Rectangle;

[StructLayout(LayoutKind.Sequential)]
internal partial struct AlignedBlock<T> : IConstantBuffer where T : struct, IConstantBuffer
{
    /// <summary>
    /// Sequential layout keeps declaration order, so the wrapped block's bytes come first and the
    /// flags and padding follow them.
    /// </summary>
    private T baseBlock;

    /// <summary>
    /// Holds 1 when the frame data reports a perspective projection and 0 otherwise; only LoadFrom
    /// writes it.
    /// </summary>
    public float flagX;
    public float flagY;

    /// <summary>
    /// With the two flags, these floats add 16 bytes after the wrapped block. If the wrapped block
    /// is a multiple of 16 bytes, the total stays one too, as Direct3D 11 constant buffers require.
    /// </summary>
    private float padding0;
    private float padding1;

    public int ComputeSize()
    {
        // Marshal.SizeOf measures the boxed struct in its unmanaged layout, padding fields
        // included; a 64-byte wrapped block gives 80.
        return Marshal.SizeOf(this);
    }

    /// <summary>
    /// The wrapped block is filled first. The two flags come from separate fields of the data, so
    /// both can be 0 or both 1.
    /// </summary>
    public void LoadFrom(PerFrameData data)
    {
        baseBlock.LoadFrom(data);
        flagX = data.isPerspective ? 1 : 0;
        flagY = data.isOrthographic ? 1 : 0;
    }
}

internal sealed class BitmapTexture : D3DTexture
{
    /// <summary>
    /// Only converts the colors into the stored Bitmap bytes; no GPU resource exists until a Load
    /// overload runs.
    /// </summary>
    public BitmapTexture(Color[] colors)
    {
        Bitmap = BitmapFromColors(colors);
    }

    /// <summary>
    /// The render context and filter arguments are ignored; this overload just delegates to the
    /// colors-only constructor.
    /// </summary>
    public BitmapTexture(RenderContextBase renderContext, Color[] colors,
        textureFilteringFunctionType magFilter = textureFilteringFunctionType.LinearMipmapLinear,
        textureFilteringFunctionType minFilter = textureFilteringFunctionType.LinearMipmapLinear,
        bool forceLinearFilters = true)
        : this(colors)
    { }

    public override void Load(RenderContextBase renderContext, byte[] loadedBitmap,
      textureFilteringFunctionType magFilter, textureFilteringFunctionType minFilter = textureFilteringFunctionType.Linear,
      bool forceLinearFilters = true, bool generateMipmaps = true, bool wrapTexture = true, bool wrapMirrored = true, bool supportPartialMipmapChainGeneration = false)
    {
        // A null bitmap leaves both the stored bytes and any existing texture unchanged.
        if (loadedBitmap == null) return;

        Bitmap = loadedBitmap;
        // The decoded image can be disposed right after LoadPixels, because LoadPixels copies the
        // pixels to the GPU while they are locked.
        using (var img = UtilityEx.ConvertBytesToImage(loadedBitmap))
            LoadPixels(renderContext, img, magFilter, minFilter, forceLinearFilters, generateMipmaps, wrapTexture);
    }

    public override void Load(RenderContextBase renderContext, IDisposable[] textures,
        textureFilteringFunctionType magFilter, textureFilteringFunctionType minFilter = textureFilteringFunctionType.Linear,
        bool forceLinearFilters = true, bool generateMipmaps = true, bool wrapTexture = true, bool wrapMirrored = true, bool supportPartialMipmapChainGeneration = false)
    {
        throw new NotImplementedException(ResourceDecoder.Lookup(665477728));
    }

    public override void Load(RenderContextBase renderContext, Bitmap loadedBitmap,
        textureFilteringFunctionType magFilter, textureFilteringFunctionType minFilter = textureFilteringFunctionType.Linear,
        bool forceLinearFilters = true, bool generateMipmaps = true, bool wrapTexture = true, bool wrapMirrored = true, bool supportPartialMipmapChainGeneration = false)
    {
        if (loadedBitmap == null) return;

        // Stores the bitmap in the same byte form that the byte-array overload receives, so Bitmap
        // means the same thing whichever overload was used.
        Bitmap = UtilityEx.ConvertImageToBytes(loadedBitmap);
        LoadPixels(renderContext, loadedBitmap, magFilter, minFilter, forceLinearFilters, generateMipmaps, wrapTexture);
    }

    private void LoadPixels(RenderContextBase renderContext, Bitmap loadedBitmap,
        textureFilteringFunctionType magFilter, textureFilteringFunctionType minFilter,
        bool forceLinearFilters, bool generateMipmaps, bool wrapTexture)
    {
        // Alpha is forced to 255 whatever the first pixel holds; GetPixel throws for a bitmap with
        // no pixels.
        FirstPixelColor = Color.FromArgb(255, loadedBitmap.GetPixel(0, 0));

        var d3dRenderContext = (D3DRenderContext)renderContext;
        var device = d3dRenderContext.device;
        // The old texture, view and sampler are released before new ones are made, so a reload
        // never holds both sets.
        if (texture != null)
        {
            FreeResources();

            if (renderContext is D3DRenderContextWF && renderContext.IsControlMinimized)
            {
                // This fixes issues when resizing the control quickly and texture resources are still in use 
                device.ImmediateContext.Flush();
            }
        }

        var rect = new Rectangle(0, 0, loadedBitmap.Width, loadedBitmap.Height);
        // Locking as Format32bppArgb converts the pixels to that format, which lies in memory as
        // B, G, R, A bytes and matches the B8G8R8A8_UNorm format used below.
        var bitmapData = loadedBitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

        try
        {
            // Only the width is checked, with height 1, because the texture has a single row.
            CheckTextureSize(d3dRenderContext, new Size(bitmapData.Width, 1));

            // A Texture1D reads Width texels starting at Scan0, so only the bitmap's first row
            // reaches the GPU; a 256×4 bitmap gives 256 texels from row 0. MipLevels is 1 whatever
            // generateMipmaps says.
            texture = new Texture1D(device,
                new Texture1DDescription
                {
                    Width = bitmapData.Width,
                    ArraySize = 1,
                    BindFlags = BindFlags.ShaderResource,
                    Format = SharpDX.DXGI.Format.B8G8R8A8_UNorm,
                    MipLevels = 1,
                },
                new[] { new DataBox(bitmapData.Scan0, bitmapData.Stride, 0) });
            shaderResourceView = new ShaderResourceView(device, texture);
        }
        finally
        {
            // Releases the pixel bytes from memory
            loadedBitmap.UnlockBits(bitmapData);
        }

        // When forceLinearFilters is set, any combined filter except pure point sampling becomes
        // full linear; point filtering is kept.
        var filter = MapFilter(magFilter, minFilter);

        if (forceLinearFilters && filter != Filter.MinMagMipPoint)
            filter = Filter.MinMagMipLinear;

        // Here generateMipmaps and wrapTexture only shape the sampler state; the texture itself is
        // unaffected.
        samplerState = d3dRenderContext.GetSamplerState(filter, generateMipmaps, wrapTexture, device, 16f);
    }

    public override void AllocateMemory(RenderContextBase renderContext, bool dynamic, int width, int height,
       textureFilteringFunctionType magFilter, textureFilteringFunctionType minFilter, bool forceLinearFilters,
        bool generateMipmaps, nint pixelBytesAddr, bool mipmapUsage)
    {
        throw new NotImplementedException();
    }
}

internal sealed class ResizableRenderTarget : DataBuffer
{
    public ResizableRenderTarget(Device device, int vertexFloatNum, int vertexIntNum) : base(device, vertexFloatNum, vertexIntNum, true) { }

    /// <summary>
    /// After the base update the vertex data is pushed to its buffer again. The record of uploaded
    /// index ranges is then emptied, so the next update starts from no recorded ranges.
    /// </summary>
    public override void Update(RenderContext renderContext, int lastDisplayed, uint? lastValuesUploaded = null, uint? lastIndexBufferUploaded = null)
    {
        base.Update(renderContext, lastDisplayed, lastValuesUploaded, lastIndexBufferUploaded);

        GetVertexBuffer().UpdateData();

        lastIndexBufferRangeUploaded.Clear();
    }
}

internal sealed class ObjectShaderParameters : ShaderParameters, IDataPerObject
{
    /// <summary>
    /// Written only by SetWorldView, so it is null until that has been called once.
    /// </summary>
    private float[] worldViewInvTranspose;

    private float[] model;
    private float[] view;
    private float[] projection;

    /// <summary>
    /// These inverses are computed by SetModel, SetView and SetProjection, and each stays null
    /// until its setter runs.
    /// </summary>
    private float[] invModel;
    private float[] invView;
    private float[] invProjection;

    public GraphicMaterial frontMaterial;
    public GraphicMaterial backMaterial;
    public ColorValue colorSource;

    private float[] worldViewProj;
    private float[] worldView;
    private float[] auxiliary;

    public float lineScale;
    public bool isEnabled;
    public float opacity;

    private float lineWidth = 1.0f;
    private float pointWidth = 1.0f;

    /// <summary>
    /// Defaults to the largest 16-bit unsigned value.
    /// </summary>
    public uint maxIndex = 65535u;
    public float sizeScale = 1f;
    public float diffuseScale = 1f;
    /// <summary>
    /// Any positive value makes the object report itself as clippable; the default of 1 does.
    /// </summary>
    public float clipThreshold = 1f;

    public ObjectShaderParameters(RenderContextBase renderContext) : base(renderContext) { }

    #region IDataPerObject Membri di

    IGraphicMaterial IDataPerObject.FrontMaterial
    {
        get => frontMaterial;
    }

    IGraphicMaterial IDataPerObject.BackMaterial
    {
        get => backMaterial;
    }

    float[] IDataPerObject.Color
    {
        // Builds a new array from the color source on every read.
        get => colorSource.ToArray();
    }

    bool IDataPerObject.Clippable
    {
        get => clipThreshold > 0f;
    }
    #endregion

    public float[] WorldViewProj
    {
        get => worldViewProj;
    }

    public void SetWorldViewProj(float[] matrix)
    {
        worldViewProj = matrix;
    }

    public float[] WorldView
    {
        get => worldView;
    }

    /// <summary>
    /// Copies the upper-left 3×3 block out of the flat 16-element matrix, taking element 4*i+j (row
    /// 1, column 2 is index 6). It inverts and transposes that block and stores the result as the
    /// normal matrix.
    /// </summary>
    public void SetWorldView(float[] matrix)
    {
        worldView = matrix;
        var world = new float[3, 3];

        for (var i = 0; i < 3; i++)
            for (var j = 0; j < 3; j++)
                world[i, j] = worldView[4 * i + j];

        Matrix.Inverse3(world, out var inverse);
        SetWorldViewInvTranspose(Matrix.MatrixToArray(Matrix.Transpose(inverse)));
    }

    public float[] WorldViewInvTranspose
    {
        get => worldViewInvTranspose;
    }

    private void SetWorldViewInvTranspose(float[] matrix)
    {
        worldViewInvTranspose = matrix;
    }

    public float[] GetAuxiliary()
    {
        return auxiliary;
    }

    public void SetAuxiliary(float[] matrix)
    {
        auxiliary = matrix;
    }

    public float[] Model
    {
        get => model;
    }

    public void SetModel(float[] matrix)
    {
        model = matrix;
        // The 4×4 inverse is recomputed on every call, even when the same matrix is set again.
        invModel = Matrix.Inverse4(model);
    }

    public float[] View
    {
        get => view;
    }

    public void SetView(float[] matrix)
    {
        view = matrix;
        invView = Matrix.Inverse4(view);
    }

    public float[] Projection
    {
        get => projection;
    }

    public void SetProjection(float[] matrix)
    {
        projection = matrix;
        invProjection = Matrix.Inverse4(projection);
    }

    public float[] InverseModel
    {
        get => invModel;
    }

    public float[] InverseView
    {
        get => invView;
    }

    public float[] InverseProjection
    {
        get => invProjection;
    }

    public float LineWidth
    {
        get => lineWidth;
    }

    public void SetLineWidth(float value)
    {
        lineWidth = value;
    }

    public float PointWidth
    {
        get => pointWidth;
    }

    public void SetPointWidth(float value)
    {
        pointWidth = value;
    }
}
