using System;
using System.Collections.Generic;
using devDept.Graphics;

/// <summary>
/// One batch of a solid's faces joined in one vertex buffer: Draw() builds the buffer (points,
/// normals and triangle indices of every face, each face's indices moved past the points of the
/// faces before it) and Draw(context, data) draws it when the compiled buffer is replayed.
/// </summary>
internal sealed class FaceDrawBatch
{
    private readonly List<FaceDrawData> faces;

    internal FaceDrawBatch(List<FaceDrawData> faces)
    {
        this.faces = faces;
    }

    /// <summary>The joined arrays of the batch. Normals are given only when every face has them.</summary>
    internal VBOParams Draw()
    {
        int pointCount = 0, indexCount = 0;
        bool normals = true;
        foreach (FaceDrawData f in faces)
        {
            pointCount += f.Mesh.PointArray.Length;
            indexCount += f.Mesh.TriangleArray.Length;
            if (f.Mesh.NormalArray == null || f.Mesh.NormalArray.Length != f.Mesh.PointArray.Length)
                normals = false;
        }

        VBOParams vbo = new VBOParams
        {
            vertices = new float[pointCount],
            normals = normals ? new float[pointCount] : null,
            indices = new int[indexCount]
        };

        int pointOffset = 0, indexOffset = 0;
        foreach (FaceDrawData f in faces)
        {
            float[] points = f.Mesh.PointArray;
            int[] triangles = f.Mesh.TriangleArray;
            Array.Copy(points, 0, vbo.vertices, pointOffset, points.Length);
            if (normals)
                Array.Copy(f.Mesh.NormalArray, 0, vbo.normals, pointOffset, points.Length);

            // The points of the faces before this one come first in the buffer: three floats a point.
            int first = pointOffset / 3;
            for (int i = 0; i < triangles.Length; i++)
                vbo.indices[indexOffset + i] = triangles[i] + first;

            pointOffset += points.Length;
            indexOffset += triangles.Length;
        }

        return vbo;
    }

    /// <summary>Draws the buffer compiled from <see cref="Draw()"/>.</summary>
    internal void Draw(RenderContextBase context, object data)
    {
        context.DrawIndexedTriangles((VBOParams)data);
    }
}
