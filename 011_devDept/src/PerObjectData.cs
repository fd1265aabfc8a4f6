/*
 * Holds one object's per-draw shader inputs: material colors, matrices, color, line and point
 * size, clipping mask and lighting scales. Values are set through the setters or public fields,
 * and the IDataPerObject members expose them as float arrays and materials. SetWorldView also
 * recomputes the normal matrix, so worldViewInvTransposeMatrix matches worldView only when it is
 * set through that setter. Some interface members are not backed by stored data.
 */
using System;
using System.Diagnostics;
using System.Linq;
using IDataPerObject = devDept.Graphics.IDataPerObject;
using IGraphicMaterial = devDept.Graphics.IGraphicMaterial;

/// <summary>
/// Encapsulates objects' entity-specific constant buffer properties.
/// Combines related elements such as settings for point/line size, etc.
/// </summary>
internal sealed class PerObjectData : IDataPerObject
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public MaterialColors frontMaterial;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Color4 backSpecular;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Color4 backDiffuse;

    #region Matrices

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SharpDX.Matrix worldViewProj;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SharpDX.Matrix worldView;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public SharpDX.Matrix worldViewInvTransposeMatrix;

    #endregion

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SharpDX.Color4 color;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SharpDX.Matrix model;

    /// <summary>
    /// Line and point widths start at 1 and change only through SetLineWidth and SetPointWidth.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float lineWidth = 1f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private float pointWidth = 1f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float lineWidthScale;

    /// <summary>
    /// Starts with the low 16 bits set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public uint clipPlaneMask = 0xFFFF;

    /// <summary>
    /// Defaults keep an object fully opaque and clippable, with specular unscaled; ambient, diffuse
    /// and line-width scales start at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float alphaValue = 1f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float ambientScale;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float diffuseScale;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float specularScale = 1.0f;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float clippableValue = 1f;

    public SharpDX.Matrix GetWorldViewProj()
    {
        return worldViewProj;
    }

    public void SetWorldViewProj(SharpDX.Matrix value)
    {
        worldViewProj = value;
    }

    public SharpDX.Matrix GetWorldView()
    {
        return worldView;
    }

    /// <summary>
    /// Stores the matrix, then derives the inverse-transpose from a copy, so the stored worldView
    /// keeps its original values.
    /// </summary>
    public void SetWorldView(SharpDX.Matrix value)
    {
        worldView = value;

        // ToArray is row-major, so indices 3, 7 and 11 are M14, M24 and M34; zeroing them drops
        // the fourth column of the first three rows before the inversion.
        var tri = worldView.ToArray();
        tri[3] = tri[7] = tri[11] = 0;
        var tri_ = new SharpDX.Matrix(tri);
        tri_.Invert();
        tri_.Transpose();
        worldViewInvTransposeMatrix = tri_;
    }

    public SharpDX.Matrix GetModel()
    {
        return model;
    }

    public void SetModel(SharpDX.Matrix value)
    {
        model = value;
    }

    public SharpDX.Color4 GetColor()
    {
        return color;
    }

    public void SetColor(SharpDX.Color4 value)
    {
        color = value;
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

    /// <summary>
    /// Each matrix member returns a new 16-float row-major array built on every read.
    /// </summary>
    float[] IDataPerObject.WorldViewProj => GetWorldViewProj().ToArray();

    float[] IDataPerObject.WorldView => GetWorldView().ToArray();

    float[] IDataPerObject.WorldViewInvTranspose => worldViewInvTransposeMatrix.ToArray();

    float[] IDataPerObject.Model => GetModel().ToArray();

    float[] IDataPerObject.View => throw new Exception();

    float[] IDataPerObject.Projection => throw new Exception();

    float[] IDataPerObject.InverseModel => throw new Exception();

    float[] IDataPerObject.InverseView => throw new Exception();

    float[] IDataPerObject.InverseProjection => throw new Exception();

    IGraphicMaterial IDataPerObject.FrontMaterial => frontMaterial;

    /// <summary>
    /// Built as a new MaterialColors on every read; its specular color comes from the front
    /// material.
    /// </summary>
    IGraphicMaterial IDataPerObject.BackMaterial => new MaterialColors { AmbientColor = backDiffuse, DiffuseColor = backSpecular, SpecularColor = frontMaterial.SpecularColor };

    float[] IDataPerObject.Color => GetColor().ToArray();

    /// <summary>
    /// True for any positive clippableValue, so the default of 1 makes objects clippable.
    /// </summary>
    bool IDataPerObject.Clippable => clippableValue > 0;
}
