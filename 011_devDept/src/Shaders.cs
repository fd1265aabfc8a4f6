using System;
using SharpDX;
using System.Runtime.InteropServices;
using devDept.Graphics;

/// <summary>
/// Shader data for lighting.
/// </summary>
internal struct LightSourceData : ILightsData
{
    /// <summary>
    /// Ambient color.
    /// </summary>
    public Vector4 AmbientVector;

    /// <summary>
    /// Diffuse color.
    /// </summary>
    public Vector4 DiffuseVector;

    /// <summary>
    /// Specular color.
    /// </summary>
    public Vector4 SpecularVector;

    /// <summary>
    /// Light direction.
    /// </summary>
    public SharpDX.Vector3 DirectionVector;

    /// <summary>
    /// 1.0 if the light is enabled, 0.0 otherwise.
    /// </summary>
    public float Enabled;

    /// <summary>
    /// Light position.
    /// </summary>
    public SharpDX.Vector3 PositionVector;

    /// <summary>
    /// Spotlight exponent.
    /// </summary>
    public float SpotExponentValue;

    /// <summary>
    /// (Constant, Linear, Quadratic) attenuation factors.
    /// </summary>
    public SharpDX.Vector3 AttenuationVector;

    /// <summary>
    /// Float that determines the light type.
    /// </summary>
    public float LightTypeValue;

    /// <summary>
    /// Cosine of the spotlight angle's cutoff.
    /// </summary>
    public float SpotCosCutoffValue;

    /// <summary>
    /// Shadow yield value.
    /// </summary>
    public float ShadowYieldValue;

    /// <summary>
    /// Padding.
    /// </summary>
    private Vector2 padding;

    /// <summary>
    /// Sets the enabled state and, when given, the light colors.
    /// </summary>
    internal void SetLightData(bool enabled, float[] diffuse, float[] ambient, float[] specular)
    {
        // The shader reads this as a float, so the flag is stored as 1 or 0 rather than as a bool.
        Enabled = enabled ? 1 : 0;

        // A disabled light keeps its previous colors; only the enabled flag changes.
        if (!enabled)
            return;

        // Only diffuse is tested for null, so a non-null diffuse with a null ambient or specular
        // array reaches the Vector4 constructors below.
        if (diffuse != null)
        {
            // Each array must hold at least four floats, in RGBA order.
            DiffuseVector = new Vector4(diffuse);
            AmbientVector = new Vector4(ambient);
            SpecularVector = new Vector4(specular);
        }
    }

    #region ILightsData Members

    float[] ILightsData.Position
    {
        get { return PositionVector.ToArray(); }
    }

    float[] ILightsData.Direction
    {
        get { return DirectionVector.ToArray(); }
    }

    float[] ILightsData.Ambient
    {
        get { return AmbientVector.ToArray(); }
    }

    float[] ILightsData.Diffuse
    {
        get { return DiffuseVector.ToArray(); }
    }

    float[] ILightsData.Specular
    {
        get { return SpecularVector.ToArray(); }
    }

    float ILightsData.ConstantAttenuation
    {
        get { return AttenuationVector.X; }
    }

    float ILightsData.LinearAttenuation
    {
        get { return AttenuationVector.Y; }
    }

    float ILightsData.QuadraticAttenuation
    {
        get { return AttenuationVector.Z; }
    }

    float ILightsData.SpotCosCutoff
    {
        get { return SpotCosCutoffValue; }
    }

    float ILightsData.SpotExponent
    {
        get { return SpotExponentValue; }
    }

    int ILightsData.YieldShadow
    {
        // The yield value is carried as a float in the buffer; flooring turns 1.9 into 1 and -0.5
        // into -1.
        get { return (int)Math.Floor((double)ShadowYieldValue); }
    }

    lightType ILightsData.Type
    {
        // The float is truncated toward zero before the enum cast, so 2.7 becomes type 2.
        get { return (lightType)(int)LightTypeValue; }
    }

    #endregion
}

/// <summary>
/// Shader data for model and normals matrices.
/// </summary>
internal partial struct MatrixVertexData : IConstantBuffer
{
    /// <summary>
    /// Model matrix.
    /// </summary>
    public Matrix ModelMatrix;

    /// <summary>
    /// Normals matrix.
    /// </summary>
    public Matrix NormalMatrix;

    /// <summary>
    /// Field order and sizes set the byte layout the shader sees, so reordering or inserting fields
    /// shifts every later offset.
    /// </summary>
    public Vector2 TexelOffset;

    public float Scale;

    public float Rotation;

    public Vector2 MinCorner;

    public Vector2 MaxCorner;

    public Vector2 Origin;

    public float Width;

    public float Height;

    /// <summary>
    /// Size of <see cref="MatrixVertexData"/> struct.
    /// </summary>
    public int GetNativeSize() => Marshal.SizeOf(this);

    /// <summary>
    /// Copies data from the per frame data.
    /// </summary>
    /// <param name="source">Source object.</param>
    public void ReadFrom(PerFrameData source) => this = source.matrixData;
}

/// <summary>
/// Shader data for color, line and point sizes.
/// </summary>
internal struct RenderStateData : IMatrixSerializable
{
    /// <summary>
    /// This embedded block comes first in the layout, ahead of BaseColor.
    /// </summary>
    private SceneTransform Common;

    /// <summary>
    /// Base color.
    /// </summary>
    public Vector4 BaseColor;

    /// <summary>
    /// Line width.
    /// </summary>
    public float LineSize;

    /// <summary>
    /// Point width.
    /// </summary>
    public float PointSize;

    /// <summary>
    /// Clipping planes mask.
    /// </summary>
    public uint Flags;

    /// <summary>
    /// Alpha value.
    /// </summary>
    public float Opacity;

    /// <summary>
    /// Size of <see cref="RenderStateData"/> struct.
    /// </summary>
    public int GetSize() => Marshal.SizeOf(this);

    /// <summary>
    /// Copies data from the per object data.
    /// </summary>
    /// <param name="source">Source object.</param>
    public void Load(PerObjectData source)
    {
        // The shared transform is loaded first; the fields after it are set only from this
        // struct's own members.
        Common.Load(source);

        // The color is taken as a float array, which must hold at least four values.
        BaseColor = new Vector4(source.GetColor().ToArray());
        LineSize = source.LineWidth;
        PointSize = source.PointWidth;
        // Flags holds the clip-plane mask as a raw unsigned integer.
        Flags = source.clipPlaneMask;
        Opacity = source.alphaValue;
    }
}

/// <summary>
/// Shader data for texture coordinates.
/// </summary>
internal partial struct TextureCoordData : IConstantBuffer
{
    /// <summary>
    /// Texture matrix.
    /// </summary>
    public Matrix TextureMatrix;

    public Vector2 TexelOffset;

    public Vector2 Origin;

    /// <summary>
    /// Size of <see cref="TextureCoordData"/> struct.
    /// </summary>
    public int GetNativeSize() => Marshal.SizeOf(this);

    /// <summary>
    /// Copies data from the per frame data.
    /// </summary>
    /// <param name="source">Source object.</param>
    public void ReadFrom(PerFrameData source) => this = source.textureCoords;
}

/// <summary>
/// Material data with shininess.
/// </summary>
internal struct MaterialAlphaData : IMatrixSerializable
{
    /// <summary>
    /// The embedded material block comes first, so Shininess sits right after it in memory.
    /// </summary>
    public MaterialData Common;

    /// <summary>
    /// Shininess, taken from the line width scale.
    /// </summary>
    public float Shininess;

    /// <summary>
    /// Padding.
    /// </summary>
    private float padding1;

    /// <summary>
    /// Padding.
    /// </summary>
    private float padding2;

    /// <summary>
    /// Padding.
    /// </summary>
    private float padding3;

    /// <summary>
    /// Copies data from the per object data.
    /// </summary>
    /// <param name="source">Source object.</param>
    public void Load(PerObjectData source)
    {
        Common.Load(source);
        // Shininess is filled from the line width scale, not from a material field.
        Shininess = source.lineWidthScale;
    }

    /// <summary>
    /// Size of <see cref="MaterialAlphaData"/> struct.
    /// </summary>
    public int GetSize() => Marshal.SizeOf(this);
}

/// <summary>
/// Material data with smoothness.
/// </summary>
internal struct MaterialParamData : IMatrixSerializable
{
    /// <summary>
    /// Same layout as MaterialAlphaData; only the meaning of the trailing float differs.
    /// </summary>
    private MaterialData Common;

    /// <summary>
    /// Smoothness, taken from the ambient scale.
    /// </summary>
    public float Smoothness;

    /// <summary>
    /// Padding.
    /// </summary>
    private float padding1;

    /// <summary>
    /// Padding.
    /// </summary>
    private float padding2;

    /// <summary>
    /// Padding.
    /// </summary>
    private float padding3;

    /// <summary>
    /// Copies data from the per object data.
    /// </summary>
    /// <param name="source">Source object.</param>
    public void Load(PerObjectData source)
    {
        Common.Load(source);
        // Smoothness is filled from the ambient scale.
        Smoothness = source.ambientScale;
    }

    /// <summary>
    /// Size of <see cref="MaterialParamData"/> struct.
    /// </summary>
    public int GetSize() => Marshal.SizeOf(this);
}

/// <summary>
/// Shader data for clipping planes and viewport size.
/// </summary>
internal partial struct ShadowConfigData : IConstantBuffer
{
    public Vector4 ClipPlane0;

    public Vector4 ClipPlane1;

    public Vector4 ClipPlane2;

    public Vector4 ClipPlane3;

    public Vector4 ClipPlane4;

    public Vector4 ClipPlane5;

    /// <summary>
    /// 1.0 for each of the first four active clipping planes, 0.0 otherwise.
    /// </summary>
    public Vector4 ClipFlags;

    public float ClipCapValue;

    public float ClipEdgeValue;

    /// <summary>
    /// Viewport width.
    /// </summary>
    public float ViewportWidth;

    /// <summary>
    /// Viewport height.
    /// </summary>
    public float ViewportHeight;

    /// <summary>
    /// Size of <see cref="ShadowConfigData"/> struct.
    /// </summary>
    public int GetNativeSize() => Marshal.SizeOf(this);

    /// <summary>
    /// Copies data from the per frame data.
    /// </summary>
    /// <param name="source">Source object.</param>
    public void ReadFrom(PerFrameData source)
    {
        // The source array must hold at least six planes or this throws.
        ClipPlane0 = source.clipPlanes[0];
        ClipPlane1 = source.clipPlanes[1];
        ClipPlane2 = source.clipPlanes[2];
        ClipPlane3 = source.clipPlanes[3];
        ClipPlane4 = source.clipPlanes[4];
        ClipPlane5 = source.clipPlanes[5];

        // Only the first four planes get flags, because ClipFlags has four components; planes 4
        // and 5 have none.
        for (int i = 0; i < 4; i++)
        {
            // Bit i of the flags selects plane i, for example plane 2 tests the value 4.
            ClipFlags[i] = devDept.Geometry.FlagsHelper.IsSet<PrimitiveFlags>(source.clipPlaneFlags, (PrimitiveFlags)(1 << i)) ? 1 : 0;
        }

        // The cap and edge flags are stored as 1 or 0 floats for the shader.
        ClipCapValue = devDept.Geometry.FlagsHelper.IsSet<PrimitiveFlags>(source.clipPlaneFlags, PrimitiveFlags.ClipCap) ? 1 : 0;
        ClipEdgeValue = devDept.Geometry.FlagsHelper.IsSet<PrimitiveFlags>(source.clipPlaneFlags, PrimitiveFlags.ClipEdge) ? 1 : 0;
        // The viewport size is copied as floats.
        ViewportWidth = source.viewportSize.Width;
        ViewportHeight = source.viewportSize.Height;
    }
}

/// <summary>
/// Shader data for transform and material colors.
/// </summary>
internal struct MaterialData : IMatrixSerializable
{
    /// <summary>
    /// The embedded transform block comes first in the layout, ahead of TransformMatrix.
    /// </summary>
    private SceneTransform Common;

    /// <summary>
    /// World view inverse transpose matrix.
    /// </summary>
    public Matrix TransformMatrix;

    /// <summary>
    /// Front material colors.
    /// </summary>
    public MaterialColors Outline;

    /// <summary>
    /// Back specular color.
    /// </summary>
    public Color4 FillColor;

    /// <summary>
    /// Back diffuse color.
    /// </summary>
    public Color4 StrokeColor;

    /// <summary>
    /// Size of <see cref="MaterialData"/> struct.
    /// </summary>
    public int GetSize() => Marshal.SizeOf(this);

    /// <summary>
    /// Copies data from the per object data.
    /// </summary>
    /// <param name="source">Source object.</param>
    public void Load(PerObjectData source)
    {
        Common.Load(source);

        // The matrix is copied as is, with no transpose here.
        TransformMatrix = source.worldViewInvTransposeMatrix;
        Outline = source.frontMaterial;
        // FillColor takes the back specular color and StrokeColor the back diffuse, as the field
        // docs say.
        FillColor = source.backSpecular;
        StrokeColor = source.backDiffuse;
    }
}
