using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>Sets the program's matrices and colors for one entity of a pass (polygons, wires or texts).</summary>
    internal delegate void WorkspaceSetMatrixAndColorFunc(ShaderParameters shaderParams, DrawParams drawParams, entityNatureType nature, Color color, Material material, bool forWireframe, Color ancestorsColor, bool selection);
}
