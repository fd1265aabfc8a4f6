using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The silhouette data of an entity drawn with its triangles: besides the entity and its block
    /// references, the transformation they put it through (null at the top) and whether the entity
    /// is closed.
    /// </summary>
    public class SilhoWireAndTriangleData : SilhoWireData
    {
        public SilhoWireAndTriangleData(Entity entity, Stack<BlockReference> parents, bool isClosed) : base(entity, parents)
        {
            IsClosed = isClosed;
            Transformation = ComposeTransformation(parents);
        }

        /// <summary>True when the entity is a closed body (its back faces are never seen).</summary>
        public bool IsClosed { get; }

        /// <summary>The transformation of the block references, the outermost applied last (null when there are none).</summary>
        public Transformation Transformation { get; }

        private static Transformation ComposeTransformation(Stack<BlockReference> parents)
        {
            Transformation result = null;
            if (parents == null)
                return null;
            // The stack enumerates from the innermost reference, whose transformation applies first.
            foreach (BlockReference reference in parents)
                result = result == null ? reference.Transformation : reference.Transformation * result;
            return result;
        }

        /// <summary>The projection of the silhouettes' vertices onto the screen.</summary>
        public static class GfxSilhoData
        {
            /// <summary>
            /// The vertices (rows of x, y, z) on the screen: through the transformation, the
            /// projection-model-view matrix (by columns) and the viewport (x, y, width, height);
            /// rows of x, y in pixels and the depth from 0 (near) to 1 (far).
            /// </summary>
            public static double[,] ComputeScreenVertices(float[,] vertices, RenderContextBase context, Transformation transformation, double[] matrix, int[] viewport)
            {
                int count = vertices.GetLength(0);
                double[,] screen = new double[count, 3];
                for (int i = 0; i < count; i++)
                {
                    Point3D p = new Point3D(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
                    if (transformation != null)
                        p = transformation * p;
                    double x = matrix[0] * p.X + matrix[4] * p.Y + matrix[8] * p.Z + matrix[12];
                    double y = matrix[1] * p.X + matrix[5] * p.Y + matrix[9] * p.Z + matrix[13];
                    double z = matrix[2] * p.X + matrix[6] * p.Y + matrix[10] * p.Z + matrix[14];
                    double w = matrix[3] * p.X + matrix[7] * p.Y + matrix[11] * p.Z + matrix[15];
                    if (w != 0)
                    {
                        x /= w;
                        y /= w;
                        z /= w;
                    }
                    screen[i, 0] = viewport[0] + (x + 1) / 2 * viewport[2];
                    screen[i, 1] = viewport[1] + (y + 1) / 2 * viewport[3];
                    screen[i, 2] = (z + 1) / 2;
                }
                return screen;
            }
        }
    }
}
