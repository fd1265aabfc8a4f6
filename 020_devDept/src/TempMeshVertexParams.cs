using System;
using System.Collections.Generic;
using System.Drawing;

/// <summary>
/// Sorts the faces of a solid into the batches it compiles, one graphics buffer each: the faces
/// with no colour of their own in one batch, drawn with the entity's material, and the faces of
/// each colour in a batch of that colour, in the order the colours first appear.
/// </summary>
internal sealed class TempMeshVertexParams
{
    private readonly List<(List<FaceDrawData>, Color? faceColor)> temp = new List<(List<FaceDrawData>, Color? faceColor)>();

    /// <summary>The batches gathered so far, each with its colour (null: the entity's material).</summary>
    internal List<(List<FaceDrawData>, Color? faceColor)> Temp => temp;

    /// <summary>Files the face in the batch of its colour; a face with nothing to draw is skipped.</summary>
    internal void AddFaceMesh(FaceDrawData face)
    {
        if (face.IsEmpty)
            return;

        Color? color = face.Color;
        foreach ((List<FaceDrawData> faces, Color? faceColor) in temp)
        {
            if (Nullable.Equals(faceColor, color))
            {
                faces.Add(face);
                return;
            }
        }

        temp.Add((new List<FaceDrawData> { face }, color));
    }
}
