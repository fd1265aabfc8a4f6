/*
 * Holds the per-frame values a renderer uploads once per frame: lights, six clip planes with
 * enable flags, viewport, projection mode, camera and other blocks, ambient color and fog. Fields
 * are public and filled directly by callers. The IDataPerFrame members turn them into plain
 * arrays. Every read of Lights, ClipPlanesEnabled or ClipPlanes builds a new array, so callers
 * should cache the result rather than read it in a loop.
 */
using SharpDX;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using IDataPerFrame = devDept.Graphics.IDataPerFrame;
using ILightsData = devDept.Graphics.ILightsData;

/// <summary>
/// Encapsulates render-frame constant buffer properties.
/// </summary>
internal sealed class PerFrameData : IDataPerFrame
{

    #region Vars

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public LightSourceData[] lights;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vector4[] clipPlanes;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public PrimitiveFlags clipPlaneFlags;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Size viewportSize;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool isPerspective;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool isOrthographic;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public VertexData cameraData;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public PackedVector4Buffer packedVectors;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ExtraBlock extraBlock;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public GridLayoutBlock additionalBlock;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public MatrixVertexData matrixData;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public TextureCoordData textureCoords;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vector2Block vector2Data;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Vector4 ambientColor;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ViewConstants fogData;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Single fogDensity;
    #endregion

    #region Constructors

    public PerFrameData(int maxLights)
    {
        // One slot per allowed light, all default until filled; a negative maxLights makes this
        // throw OverflowException.
        lights = new LightSourceData[maxLights];

        // Always six planes, matching the six-entry arrays built below.
        clipPlanes = new Vector4[6];
    }

    #endregion

    #region IDataPerFrame

    /// <summary>
    /// Copies the lights into a new ILightsData array on each access.
    /// </summary>
    ILightsData[] IDataPerFrame.Lights => lights.Cast<ILightsData>().ToArray();
    Size IDataPerFrame.ViewportSize => viewportSize;
    Boolean[] IDataPerFrame.ClipPlanesEnabled
    {
        get
        {
            // Entry i is true when the i-th PrimitiveFlags value, in Enum.GetValues order, has a
            // bit set in clipPlaneFlags; e.g. with only the second value set, the result is
            // {false, true, false, false, false, false}.
            var clipPlanesEnabled = new Boolean[6];
            for (int i = 0; i < Enum.GetValues(typeof(PrimitiveFlags)).Length; i++)
            {
                var clipPlane = ((PrimitiveFlags[])Enum.GetValues(typeof(PrimitiveFlags)))[i];
                clipPlanesEnabled[i] = ((this.clipPlaneFlags & clipPlane) != 0);
            }
            return clipPlanesEnabled;
        }
    }
    /// <summary>
    /// Each Vector4 becomes a four-element array ordered X, Y, Z, W, giving six such arrays.
    /// </summary>
    float[][] IDataPerFrame.ClipPlanes => clipPlanes.Select(cp => new Single[] { cp.X, cp.Y, cp.Z, cp.W }).ToArray();

    #endregion
}
