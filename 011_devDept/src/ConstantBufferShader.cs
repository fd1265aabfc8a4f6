using SharpDX;
using SharpDX.D3DCompiler;
using SharpDX.Direct3D11;
using System;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Runtime.CompilerServices;
using devDept;
using Buffer = SharpDX.Direct3D11.Buffer;

/// <summary>Base Class with common functions that all shaders will need.</summary>
/// <typeparam name="T0">Constant Buffer Structure</typeparam>
/// <typeparam name="T1">Constant Buffer Structure</typeparam>
internal abstract class ConstantBufferShader<T0, T1> : devDept.Graphics.IShader, IShaderProgram
    where T0 : struct, IMatrixSerializable
    where T1 : struct, IConstantBuffer
{
    /// <summary>
    /// ConstantBuffer for the shader.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Buffer parameterBuffer;

    /// <summary>
    /// ConstantBuffer that contains frame-specific data.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Buffer environmentBuffer;

    /// <summary>
    /// InputLayout used by the shader.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private InputLayout inputLayout;

    // <summary> Handles Embedded Resources of Type D3DShader using ResourceManager. </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ResourceManager resourceManager = new ResourceManager(ResourceDecoder.Lookup(665500233), typeof(D3DShaders.MainClass).Assembly);

    /// <summary>Virtual Constructor. Initializes ConstantBuffers based on given types.</summary>
    public ConstantBufferShader(Device d)
    {
        // Constant Buffer 0
        var cb0 = new T0();
        // The constant buffer size must be a multiple of 16 bytes; any other size makes the
        // constructor throw before a buffer is created.
        if (cb0.GetSize() % 16 != 0)
            throw new GraphicsException(ResourceDecoder.Lookup(665477194));

        // Both buffers use Default usage without CPU access, so they are updated through
        // UpdateSubresource and not through Map.
        SetParameterBuffer(new Buffer(d, cb0.GetSize(), ResourceUsage.Default, BindFlags.ConstantBuffer, CpuAccessFlags.None, ResourceOptionFlags.None, 0));

        // Constant Buffer 1
        var cb1 = new T1();
        if (cb1.MarshalSize() % 16 != 0)
            throw new GraphicsException(ResourceDecoder.Lookup(665477194));

        SetEnvironmentBuffer(new Buffer(d, cb1.MarshalSize(), ResourceUsage.Default, BindFlags.ConstantBuffer, CpuAccessFlags.None, ResourceOptionFlags.None, 0));
    }

    /// <summary>
    /// Retrieves ShaderBytecode (compiled shader) from embedded resources.
    /// </summary>
    /// <param name="name">Name of shader without Extension</param>
    /// <param name="ex">Extension (e.g. .fx, .bin)</param>
    /// <returns>compiled shader</returns>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    protected ShaderBytecode CompileBytecode(String name, String ex)
    {
        // With ex ".bin", a name "a.b" becomes "a.b.bin" and then "a.b"; only the last extension
        // is removed.
        string binName = Path.GetFileNameWithoutExtension(name + ex);
        var shaderBytes = (byte[])resourceManager.GetObject(binName);
        using MemoryStream stream = new(shaderBytes);
        return ShaderBytecode.FromStream(stream);
    }

    /// <summary>Constant Buffer for general shader data.</summary>
    public Buffer ParameterBuffer()
    {
        return parameterBuffer;
    }

    /// <summary>Constant Buffer for general shader data.</summary>
    private void SetParameterBuffer(Buffer value)
    {
        parameterBuffer = value;
    }

    /// <summary>Constant Buffer for frame-specific shader data.</summary>
    public Buffer EnvironmentBuffer()
    {
        return environmentBuffer;
    }

    /// <summary>Constant Buffer for frame-specific shader data.</summary>
    private void SetEnvironmentBuffer(Buffer value)
    {
        environmentBuffer = value;
    }

    /// <summary>
    /// A fresh T0 is filled from the per-object data and uploaded on each call; nothing is cached
    /// between draws.
    /// </summary>
    public virtual void ApplyState(DeviceContext dc, PerObjectData pd)
    {
        var cb0 = new T0();
        cb0.Load(pd);
        dc.UpdateSubresource(ref cb0, ParameterBuffer());
    }

    /// <summary>
    /// The upload is skipped after Dispose has set the buffer to null.
    /// </summary>
    public void ApplyPass(DeviceContext dc, PerFrameData ch)
    {
        if (EnvironmentBuffer() is object)
        {
            var cb1 = new T1();
            cb1.LoadFrom(ch);
            dc.UpdateSubresource(ref cb1, EnvironmentBuffer());
        }
    }

    public virtual void SetCullEnabled(DeviceContext dc, bool cl) { }

    /// <summary>
    /// Each buffer is set to null after disposal, so a second Dispose call does nothing.
    /// </summary>
    public virtual void Dispose()
    {
        if (ParameterBuffer() != null)
        {
            ParameterBuffer().Dispose();
            SetParameterBuffer(null);
        }

        if (EnvironmentBuffer() != null)
        {
            EnvironmentBuffer().Dispose();
            SetEnvironmentBuffer(null);
        }
    }

    public abstract bool IsCompiled { get; }

    public virtual void SetParameters(object par)
    {
    }

    public void SetEnvironmentIntensity(Single intensity)
    {
    }

    public abstract bool Compile(devDept.Graphics.RenderContextBase renderContext);

    public void Disable(devDept.Graphics.RenderContextBase renderContext)
    {
    }

    public void SetParametersForShadow(object par)
    {
    }

    public abstract void SetBlendEnabled(DeviceContext dc, Boolean c4);

    [SpecialName]
    public InputLayout GetInputLayout()
    {
        return inputLayout;
    }

    [SpecialName]
    public void SetInputLayout(InputLayout value)
    {
        inputLayout = value;
    }

    public void Validate()
    {
    }
}
