using System.Drawing;
using devDept.Eyeshot.Entities;

/// <summary>
/// A face of a solid as it is gathered to be compiled: the mesh it draws with (its draw mesh or
/// its tessellation) and the colour it was given, if any.
/// </summary>
internal sealed class FaceDrawData
{
    internal readonly Brep.Face Face;
    internal readonly FastMesh Mesh;

    internal FaceDrawData(Brep.Face face, FastMesh mesh)
    {
        Face = face;
        Mesh = mesh;
    }

    /// <summary>The face's own colour, or null when it draws with the entity's material.</summary>
    internal Color? Color => Face.Color;

    /// <summary>Whether the mesh has triangles to draw.</summary>
    internal bool IsEmpty => Mesh == null || Mesh.PointArray == null || Mesh.TriangleArray == null || Mesh.TriangleArray.Length == 0;
}
