/*
 * Wraps three SharpDX colors as an IGraphicMaterial, turning each into a float array on every read
 * and always reporting zero shininess.
 */
using devDept.Graphics;
using SharpDX;

internal struct MaterialColors : IGraphicMaterial
{
    #region Fields
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Color4 AmbientColor;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Color4 DiffuseColor;

    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    public SharpDX.Color4 SpecularColor;

    /// <summary>
    /// These members are explicit implementations, reachable only through IGraphicMaterial;
    /// converting the struct to that interface boxes a copy, so later writes to the original fields
    /// are not seen through it.
    /// </summary>
    System.Single[] devDept.Graphics.IGraphicMaterial.Ambient
    {
        get
        {
            return this.AmbientColor.ToArray();
        }
    }

    System.Single[] IGraphicMaterial.Diffuse
    {
        get
        {
            return this.DiffuseColor.ToArray();
        }
    }

    System.Single[] IGraphicMaterial.Specular
    {
        get
        {
            return this.SpecularColor.ToArray();
        }
    }

    System.Single IGraphicMaterial.Shininess
    {
        get
        {
            return 0f;
        }
    }
    #endregion
}
