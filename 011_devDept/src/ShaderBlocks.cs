/*
 * Defines value types with a fixed field order whose byte size is read through Marshal.SizeOf.
 * Three of them implement IMatrixSerializable, where Load copies matrices and scales out of
 * PerObjectData. RenderStyleBlock nests a SceneTransform and has it load itself before adding line
 * and point widths. Padding fields, which Load never writes, bring every struct's size to a
 * multiple of 16 bytes.
 */
using System.Runtime.InteropServices;

internal struct SceneTransform : IMatrixSerializable
{
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Matrix View;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Matrix Projection;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Intensity;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float SpecularIntensity;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Bias;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Padding;

    /// <summary>
    /// Marshal.SizeOf reports the marshaled size of the type, so field values never change it: two
    /// 64-byte matrices plus four floats give 144 bytes.
    /// </summary>
    public int GetSize()
    {
        return Marshal.SizeOf<SceneTransform>(this);
    }

    public void Load(PerObjectData data)
    {
        // View receives the world-view matrix and Projection the world-view-projection matrix, not
        // the bare view and projection.
        View = data.GetWorldView();
        Projection = data.GetWorldViewProj();
        Intensity = data.diffuseScale;
        SpecularIntensity = data.specularScale;
        Bias = data.clippableValue;
    }
}

internal struct MatrixBlock2 : IMatrixSerializable
{
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Matrix Projection;

    public int GetSize()
    {
        // A single 4x4 float matrix, so this returns 64.
        return Marshal.SizeOf<MatrixBlock2>(this);
    }

    public void Load(PerObjectData data)
    {
        Projection = data.GetWorldViewProj();
    }
}

internal struct RenderStyleBlock : IMatrixSerializable
{
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SceneTransform Transform;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float LineWidth;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float PointWidth;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float padding0;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float padding1;

    public void Load(PerObjectData data)
    {
        // The writes stick because Load runs on the Transform field itself, reached through the
        // struct's own this; calling Load on a copy, such as a value read from a property, would
        // discard them.
        Transform.Load(data);
        LineWidth = data.LineWidth;
        PointWidth = data.PointWidth;
    }

    public int GetSize()
    {
        // 144 bytes for Transform plus four floats makes 160.
        return Marshal.SizeOf<RenderStyleBlock>(this);
    }
}

/// <summary>
/// With sequential layout the offsets are Position 0, Normal 16, TexCoord0 to TexCoord3 at 32, 40,
/// 48 and 56, Color 64, and Weight0 to Weight4 at 80 to 96; three trailing padding floats end the
/// struct at 112 bytes.
/// </summary>
internal struct VertexData
{
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Position;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Normal;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 TexCoord0;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 TexCoord1;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 TexCoord2;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 TexCoord3;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 Color;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Weight0;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Weight1;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Weight2;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Weight3;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Weight4;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float padding0;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float padding1;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float padding2;
}
