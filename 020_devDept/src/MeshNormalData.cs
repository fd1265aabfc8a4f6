/*
 * Computes per-triangle, per-vertex and per-corner normals for an Eyeshot Mesh and stores them,
 * together with the vertex positions and triangle indices, in flat parallel arrays with one array
 * per axis. FromMesh first copies the vertices. For each triangle it then derives a unit face
 * normal from the cross product of two edges, adds that normal to each of the triangle's three
 * vertex sums weighted by the interior angle at that vertex, and fills the triangle's three corner
 * slots with the face normal. A second pass over the edge lists from
 * Utility.GetEdgesWithoutDuplicates overwrites the slot of both triangles that share an edge with
 * the sum of their face normals, using FindEdgeCorner to pick the slot.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Results are held only in public arrays, and FromMesh is the only code here that fills them; an
/// instance made with the constructor has every array null and both counts zero.
/// </summary>
internal sealed class MeshNormalData
{
    /// <summary>
    /// Vertex positions copied from the mesh, indexed by vertex number; VertexCount equals their
    /// length.
    /// </summary>
    public double[] VertexX;
    public double[] VertexY;
    public double[] VertexZ;
    /// <summary>
    /// Vertex numbers of each triangle, indexed by triangle number; FindEdgeCorner reads these, so
    /// they must be filled before the edge pass.
    /// </summary>
    public int[] TriangleV1;
    public int[] TriangleV2;
    public int[] TriangleV3;
    /// <summary>
    /// Unit normal per triangle, or the zero vector when the triangle has zero area.
    /// </summary>
    public double[] FaceNormalX;
    public double[] FaceNormalY;
    public double[] FaceNormalZ;
    /// <summary>
    /// Angle-weighted sums of face normals per vertex, left unnormalized; a vertex that no triangle
    /// uses keeps the zero vector.
    /// </summary>
    public double[] VertexNormalX;
    public double[] VertexNormalY;
    public double[] VertexNormalZ;
    /// <summary>
    /// Three entries per triangle at index t * 3 + k, where slot k matches the edge FindEdgeCorner
    /// picks: 0 for the first-second vertex edge, 1 for second-third, 2 for the rest.
    /// </summary>
    public double[] CornerNormalX;
    public double[] CornerNormalY;
    public double[] CornerNormalZ;
    public int VertexCount;
    public int TriangleCount;

    public MeshNormalData()
    {
    }

    /// <summary>
    /// Every triangle index must lie in 0 to vertexCount - 1, or the vertex array reads throw
    /// IndexOutOfRangeException; an empty mesh yields empty arrays.
    /// </summary>
    public static MeshNormalData FromMesh(Mesh mesh)
    {
        Point3D[] vertices = mesh.Vertices;
        IndexTriangle[] triangles = mesh.Triangles;
        int vertexCount = vertices.Length;
        int triangleCount = triangles.Length;
        int i;
        int t;
        int v1;
        int v2;
        int v3;
        int corner;
        double nx;
        double ny;
        double nz;
        double e12x;
        double e12y;
        double e12z;
        double e13x;
        double e13y;
        double e13z;
        double e23x;
        double e23y;
        double e23z;
        double length;
        double length12;
        double length13;
        double length23;
        double angle1;
        double angle2;
        double angle3;

        MeshNormalData data = new MeshNormalData();
        data.VertexCount = vertexCount;
        data.TriangleCount = triangleCount;
        data.VertexX = new double[vertexCount];
        data.VertexY = new double[vertexCount];
        data.VertexZ = new double[vertexCount];
        data.TriangleV1 = new int[triangleCount];
        data.TriangleV2 = new int[triangleCount];
        data.TriangleV3 = new int[triangleCount];
        data.FaceNormalX = new double[triangleCount];
        data.FaceNormalY = new double[triangleCount];
        data.FaceNormalZ = new double[triangleCount];
        data.VertexNormalX = new double[vertexCount];
        data.VertexNormalY = new double[vertexCount];
        data.VertexNormalZ = new double[vertexCount];
        data.CornerNormalX = new double[triangleCount * 3];
        data.CornerNormalY = new double[triangleCount * 3];
        data.CornerNormalZ = new double[triangleCount * 3];

        for (i = 0; i < vertexCount; i++)
        {
            Point3D point = vertices[i];
            data.VertexX[i] = point.X;
            data.VertexY[i] = point.Y;
            data.VertexZ[i] = point.Z;
        }

        for (t = 0; t < triangleCount; t++)
        {
            IndexTriangle triangle = triangles[t];
            v1 = triangle.V1;
            v2 = triangle.V2;
            v3 = triangle.V3;
            double x1 = data.VertexX[v1];
            double y1 = data.VertexY[v1];
            double z1 = data.VertexZ[v1];
            double x2 = data.VertexX[v2];
            double y2 = data.VertexY[v2];
            double z2 = data.VertexZ[v2];
            double x3 = data.VertexX[v3];
            double y3 = data.VertexY[v3];
            double z3 = data.VertexZ[v3];

            e12x = x2 - x1;
            e12y = y2 - y1;
            e12z = z2 - z1;
            e13x = x3 - x1;
            e13y = y3 - y1;
            e13z = z3 - z1;
            e23x = x3 - x2;
            e23y = y3 - y2;
            e23z = z3 - z2;

            data.TriangleV1[t] = v1;
            data.TriangleV2[t] = v2;
            data.TriangleV3[t] = v3;

            // Cross product e12 × e13: its direction follows the winding v1, v2, v3 and its length
            // is twice the triangle's area.
            nx = e12y * e13z - e12z * e13y;
            ny = e12z * e13x - e12x * e13z;
            nz = e12x * e13y - e12y * e13x;

            length = System.Math.Sqrt(nx * nx + ny * ny + nz * nz);

            // For a zero-area triangle the zero vector is kept instead of dividing by zero, so the
            // triangle adds nothing to the vertex sums.
            if (length > 0.0)
            {
                nx /= length;
                ny /= length;
                nz /= length;
            }

            data.FaceNormalX[t] = nx;
            data.FaceNormalY[t] = ny;
            data.FaceNormalZ[t] = nz;

            length12 = System.Math.Sqrt(e12x * e12x + e12y * e12y + e12z * e12z);
            length13 = System.Math.Sqrt(e13x * e13x + e13y * e13y + e13z * e13z);
            length23 = System.Math.Sqrt(e23x * e23x + e23y * e23y + e23z * e23z);

            // Angle at v1 between e12 and e13. The 1e-30 keeps the division finite when an edge
            // has zero length; the dot product is then 0, which gives π/2. Clamp stops rounding
            // from pushing the cosine past ±1, where Acos returns NaN. Example: (0,0,0), (1,0,0),
            // (0,1,0) give normal (0,0,1) and angles π/2, π/4, π/4.
            angle1 = System.Math.Acos(Clamp((e12x * e13x + e12y * e13y + e12z * e13z) / (length12 * length13 + 1e-30), -1.0, 1.0));
            // Angle at v2 between the vectors to v1 (−e12) and to v3 (e23); the angle at v3 then
            // follows from the angle sum π, with no third Acos.
            angle2 = System.Math.Acos(Clamp((-e12x * e23x - e12y * e23y - e12z * e23z) / (length12 * length23 + 1e-30), -1.0, 1.0));
            angle3 = System.Math.PI - angle1 - angle2;

            // Each vertex gets the face normal scaled by its interior angle, so a wide corner
            // counts more than a thin one; the sums start at zero from allocation.
            data.VertexNormalX[v1] += angle1 * nx;
            data.VertexNormalY[v1] += angle1 * ny;
            data.VertexNormalZ[v1] += angle1 * nz;

            data.VertexNormalX[v2] += angle2 * nx;
            data.VertexNormalY[v2] += angle2 * ny;
            data.VertexNormalZ[v2] += angle2 * nz;

            data.VertexNormalX[v3] += angle3 * nx;
            data.VertexNormalY[v3] += angle3 * ny;
            data.VertexNormalZ[v3] += angle3 * nz;

            // Every slot starts with the face normal; the edge pass below replaces the slots on
            // shared edges.
            corner = t * 3;

            data.CornerNormalX[corner] = nx;
            data.CornerNormalY[corner] = ny;
            data.CornerNormalZ[corner] = nz;

            data.CornerNormalX[corner + 1] = nx;
            data.CornerNormalY[corner + 1] = ny;
            data.CornerNormalZ[corner + 1] = nz;

            data.CornerNormalX[corner + 2] = nx;
            data.CornerNormalY[corner + 2] = ny;
            data.CornerNormalZ[corner + 2] = nz;
        }

        // The edge pass reads TriangleV1 to TriangleV3 and the face normals, so it must follow the
        // triangle loop.
        LinkedList<SharedEdge>[] edges;
        Utility.GetEdgesWithoutDuplicates(triangles, vertexCount, out edges);

        // The array index i is passed to FindEdgeCorner as the start argument, and edge.V2 as the
        // end argument.
        for (i = 0; i < edges.Length; i++)
        {
            LinkedList<SharedEdge> list = edges[i];
            if (list == null)
                continue;
            foreach (SharedEdge edge in list)
            {
                // An entry with a negative Dad has no second triangle, so its slots keep the plain
                // face normal.
                if (edge.Dad < 0)
                    continue;
                int other = edge.V2;
                int mum = edge.Mum;
                int dad = edge.Dad;

                // The sum of two unit normals is stored without rescaling, so its length runs from
                // 0 for opposite faces to 2 for coplanar ones.
                double sumX = data.FaceNormalX[mum] + data.FaceNormalX[dad];
                double sumY = data.FaceNormalY[mum] + data.FaceNormalY[dad];
                double sumZ = data.FaceNormalZ[mum] + data.FaceNormalZ[dad];

                int mumCorner = mum * 3 + FindEdgeCorner(data, mum, i, other);
                int dadCorner = dad * 3 + FindEdgeCorner(data, dad, i, other);

                data.CornerNormalX[mumCorner] = sumX;
                data.CornerNormalY[mumCorner] = sumY;
                data.CornerNormalZ[mumCorner] = sumZ;

                data.CornerNormalX[dadCorner] = sumX;
                data.CornerNormalY[dadCorner] = sumY;
                data.CornerNormalZ[dadCorner] = sumZ;
            }
        }

        return data;
    }

    /// <summary>
    /// Matches the edge in either direction. Example: for triangle (4, 7, 9), start 9 and end 7
    /// return 1. Any pair that matches neither of the first two edges returns 2, even a pair that
    /// is not in the triangle.
    /// </summary>
    private static int FindEdgeCorner(MeshNormalData data, int triangle, int start, int end)
    {
        int v1, v2, v3;

        v1 = data.TriangleV1[triangle];
        v2 = data.TriangleV2[triangle];
        v3 = data.TriangleV3[triangle];

        if ((v1 == start && v2 == end) || (v1 == end && v2 == start))
        {
            return 0;
        }

        if ((v2 == start && v3 == end) || (v2 == end && v3 == start))
        {
            return 1;
        }

        return 2;
    }

    /// <summary>
    /// Returns min below the range, max above it, and value otherwise; a NaN fails both tests and
    /// is returned unchanged.
    /// </summary>
    private static double Clamp(double value, double min, double max)
    {
        if (value < min)
        {
            return min;
        }

        if (value > max)
        {
            return max;
        }

        return value;
    }
}
