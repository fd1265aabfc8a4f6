using devDept.Graphics;

/// <summary>
/// Stand-in for the Direct3D 11 composition of the drawing passes (the renderer is not rebuilt): copying
/// the back buffer to a pass's frame buffer and back (ProgDrawCompositingBase's) draws nothing here.
/// </summary>
internal class D3DShaderBase : ProgDrawCompositingBase
{
}
