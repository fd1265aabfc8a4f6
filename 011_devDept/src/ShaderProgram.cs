/*
 * Wraps a Direct3D 11 vertex and pixel shader pair compiled from HLSL source, plus an optional
 * alternate pair built with a second set of profiles. The constructor only stores the sources and
 * picks the profiles by feature level. Compile must run before any binding: it builds the shaders
 * and the input layout and records the constant-buffer descriptions. SetBlendEnabled and
 * SetCullEnabled then bind the main or the alternate pair on a device context. Dispose releases
 * the shaders, their bytecode and the layout.
 */
using System;
using devDept.Graphics;
using SharpDX.D3DCompiler;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;

class ShaderProgram<TMatrix, TConstants> : ConstantBufferShader<TMatrix, TConstants>
    where TMatrix : struct, IMatrixSerializable
    where TConstants : struct, IConstantBuffer
{
    string vertexSource;
    string pixelSource;
    InputElement[] inputElements;
    ShaderSource pendingPrimaryConstants;
    ShaderSource pendingSecondaryConstants;
    string vertexProfile;
    string pixelProfile;
    string vertexProfileAlt;
    string pixelProfileAlt;
    bool compileAlternates;

    public ShaderBytecode VertexBytecode;
    public ShaderBytecode PixelBytecode;
    public ShaderBytecode VertexBytecodeAlt;
    public ShaderBytecode PixelBytecodeAlt;

    VertexShader vertexShader;
    PixelShader pixelShader;
    VertexShader vertexShaderAlt;
    PixelShader pixelShaderAlt;
    ShaderSource primaryConstants;
    ShaderSource secondaryConstants;

    /// <summary>
    /// Uses the same source text for the vertex and the pixel stage.
    /// </summary>
    public ShaderProgram(Device device, FeatureLevel featureLevel, string source, InputElement[] inputElements, ShaderSource primaryConstants, ShaderSource secondaryConstants, bool compileAlternates = true)
        : this(device, featureLevel, source, source, inputElements, primaryConstants, secondaryConstants, compileAlternates)
    {
    }

    public ShaderProgram(Device device, FeatureLevel featureLevel, string vertexSource, string pixelSource, InputElement[] inputElements, ShaderSource primaryConstants, ShaderSource secondaryConstants, bool compileAlternates = true)
        : base(device)
    {
        // Feature level 9_3 gets one set of profile strings and every other level another, for the
        // main and the alternate profiles alike.
        vertexProfile = featureLevel == FeatureLevel.Level_9_3 ? ResourceDecoder.Lookup(665477253) : ResourceDecoder.Lookup(665477239);
        pixelProfile = featureLevel == FeatureLevel.Level_9_3 ? ResourceDecoder.Lookup(665477285) : ResourceDecoder.Lookup(665477271);
        vertexProfileAlt = featureLevel == FeatureLevel.Level_9_3 ? ResourceDecoder.Lookup(665477342) : ResourceDecoder.Lookup(665477303);
        pixelProfileAlt = featureLevel == FeatureLevel.Level_9_3 ? ResourceDecoder.Lookup(665477380) : ResourceDecoder.Lookup(665477373);
        this.vertexSource = vertexSource;
        this.pixelSource = pixelSource;
        this.inputElements = inputElements;
        // The constant-buffer descriptions are held as pending and reach the Get accessors only
        // once Compile runs.
        pendingPrimaryConstants = primaryConstants;
        pendingSecondaryConstants = secondaryConstants;
        this.compileAlternates = compileAlternates;
    }

    public override bool IsCompiled => vertexShader != null;

    public override bool Compile(RenderContextBase renderContext)
    {
        // A failure compiling the main stages propagates out of Compile. Failures in the alternate
        // stages are swallowed and leave that bytecode unset, so each alternate shader separately
        // falls back to its main shader.
        VertexBytecode = CompileBytecode(vertexSource, vertexProfile);
        PixelBytecode = CompileBytecode(pixelSource, pixelProfile);
        try
        {
            if (compileAlternates)
            {
                VertexBytecodeAlt = CompileBytecode(vertexSource, vertexProfileAlt);
                PixelBytecodeAlt = CompileBytecode(pixelSource, pixelProfileAlt);
            }
        }
        catch (Exception)
        {
        }

        Device device = ((D3DRenderContext)renderContext).D3DDevice;
        vertexShader = new VertexShader(device, VertexBytecode);
        pixelShader = new PixelShader(device, PixelBytecode);
        vertexShaderAlt = VertexBytecodeAlt != null ? new VertexShader(device, VertexBytecodeAlt) : vertexShader;
        pixelShaderAlt = PixelBytecodeAlt != null ? new PixelShader(device, PixelBytecodeAlt) : pixelShader;
        // The input layout is built against the main vertex bytecode.
        SetInputLayout(new InputLayout(device, VertexBytecode, inputElements));
        SetPrimaryConstants(pendingPrimaryConstants);
        SetSecondaryConstants(pendingSecondaryConstants);
        // Returns true whenever it completes; errors in the main stages surface as exceptions, not
        // as false.
        return true;
    }

    /// <summary>
    /// Before Compile both alternates are null, so nothing is bound. After Compile each alternate
    /// is at least its main shader.
    /// </summary>
    public override void SetCullEnabled(DeviceContext context, bool useAlternate)
    {
        if (vertexShaderAlt != null)
        {
            context.VertexShader.Set(useAlternate ? vertexShaderAlt : vertexShader);
        }

        if (pixelShaderAlt != null)
        {
            context.PixelShader.Set(useAlternate ? pixelShaderAlt : pixelShader);
        }
    }

    public ShaderSource GetPrimaryConstants() => primaryConstants;

    void SetPrimaryConstants(ShaderSource source) => primaryConstants = source;

    public ShaderSource GetSecondaryConstants() => secondaryConstants;

    void SetSecondaryConstants(ShaderSource source) => secondaryConstants = source;

    public override void Dispose()
    {
        base.Dispose();

        if (GetInputLayout() != null)
        {
            GetInputLayout().Dispose();
            SetInputLayout(null);
        }

        DisposeShader(vertexShader, ref VertexBytecode);
        DisposeShader(pixelShader, ref PixelBytecode);
        DisposeShader(vertexShaderAlt, ref VertexBytecodeAlt);
        DisposeShader(pixelShaderAlt, ref PixelBytecodeAlt);
        // With vertexShader null, IsCompiled reports false again.
        vertexShader = vertexShaderAlt = null;
        pixelShader = pixelShaderAlt = null;
    }

    void DisposeShader(IDisposable shader, ref ShaderBytecode bytecode)
    {
        if (shader != null)
        {
            bytecode?.Dispose();
            bytecode = null;
            shader.Dispose();
        }
    }

    /// <summary>
    /// Unlike SetCullEnabled, this binds the chosen pair without null checks and then attaches
    /// buffers. The parameter buffer goes to the vertex stage at the primary slot and to the pixel
    /// stage at the secondary slot, each only when that slot is non-negative. The environment
    /// buffer is attached the same way when it exists, so a slot of -1, for example, skips that
    /// binding.
    /// </summary>
    public override void SetBlendEnabled(DeviceContext context, bool useAlternate)
    {
        context.VertexShader.Set(useAlternate ? vertexShaderAlt : vertexShader);
        context.PixelShader.Set(useAlternate ? pixelShaderAlt : pixelShader);

        if (GetPrimaryConstants().ParameterSlot >= 0)
        {
            context.VertexShader.SetConstantBuffer(GetPrimaryConstants().ParameterSlot, ParameterBuffer());
        }

        if (GetSecondaryConstants().ParameterSlot >= 0)
        {
            context.PixelShader.SetConstantBuffer(GetSecondaryConstants().ParameterSlot, ParameterBuffer());
        }

        if (EnvironmentBuffer() != null)
        {
            if (GetPrimaryConstants().EnvironmentSlot >= 0)
            {
                context.VertexShader.SetConstantBuffer(GetPrimaryConstants().EnvironmentSlot, EnvironmentBuffer());
            }

            if (GetSecondaryConstants().EnvironmentSlot >= 0)
            {
                context.PixelShader.SetConstantBuffer(GetSecondaryConstants().EnvironmentSlot, EnvironmentBuffer());
            }
        }
    }
}
