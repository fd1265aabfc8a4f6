/*
 * Holds per-view values as a struct of public fields with no methods: viewport size and clip
 * distances, four matrices, camera and light vectors, and shadow settings. The fields are laid out
 * in declaration order and group into 16-byte rows.
 */
using devDept.Graphics;
using SharpDX;

internal struct ViewConstants
{
    #region Fields
    /// <summary>
    /// ViewportSize (8 bytes) with Near and Far (4 each) fill the first 16-byte row.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 ViewportSize;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Near;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float Far;

    /// <summary>
    /// Each matrix is 64 bytes, so the four span offsets 16 to 271 and the three vectors follow at
    /// 272, 288 and 304.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Matrix World;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Matrix View;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Matrix Projection;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Matrix WorldViewProjection;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 CameraPosition;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 LightDirection;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector4 LightColor;

    // The frame's shadow data as FrameShaderParameters reads it (its names; 16 bytes with the padding).
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Vector2 shadowTextureScale;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public float shadowAmbientFactor;

    /// <summary>
    /// The struct ends at byte 336, a multiple of 16; removing this float leaves 332.
    /// </summary>
    private float shadowPadding;
    #endregion
}
