/*
 * Wraps one serializable block with the object's model matrix, and describes a material as three
 * colors plus a shininess value. TransformStep.Load fills the inner block from the per-object data
 * first and then stores the model matrix after it. GetSize measures the whole struct, so the
 * matrix counts toward its size.
 */
using devDept.Graphics;
using SharpDX;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal struct TransformStep<T0> : IMatrixSerializable 
    where T0 : struct, IMatrixSerializable 
{
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public T0 Inner;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public Matrix Transform;

    /// <summary>
    /// Inner is a field, not a copy, so calling Load on it updates the stored struct in place
    /// before the matrix is read.
    /// </summary>
    public void Load(PerObjectData objectData)
    {
        Inner.Load(objectData);
        Transform = objectData.GetModel();
    }

    [SpecialName]
    public int GetSize() => Marshal.SizeOf<TransformStep<T0>>(this);
}

internal struct GraphicMaterial : IGraphicMaterial
{
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ColorValue AmbientMap;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ColorValue DiffuseMap;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public ColorValue SpecularMap;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float m_Shininess;

    public readonly float Shininess => m_Shininess;

    public void SetShininess(float shininess)
    {
        m_Shininess = shininess;
    }

    /// <summary>
    /// Each read converts the stored color through ToArray, so the interface hands out float arrays
    /// while the struct itself keeps ColorValue fields.
    /// </summary>
    float[] IGraphicMaterial.Ambient => AmbientMap.ToArray();

    float[] IGraphicMaterial.Diffuse => DiffuseMap.ToArray();

    float[] IGraphicMaterial.Specular => SpecularMap.ToArray();
}
