using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A box from <c>min</c> with its three sizes in the entity's own coordinates, placed by the
    /// transformations it has accumulated. Two boxes overlap when none of the separating axes of
    /// two parallelepipeds (the three face normals of each and the cross products of their edge
    /// directions) parts them.
    /// </summary>
    internal class OrientedBoundingBox : OrientedBoundingRect
    {
        public OrientedBoundingBox(Point3D min, double sizeX, double sizeY, double sizeZ)
            : base(min, new[] { sizeX, sizeY, sizeZ })
        {
        }

        /// <summary>True when the boxes share some volume.</summary>
        public static bool DoOverlap(OrientedBoundingBox first, OrientedBoundingBox second)
        {
            return Overlap(first, second, false);
        }

        /// <summary>True when the boxes share some volume or touch.</summary>
        public static bool DoOverlapOrTouch(OrientedBoundingBox first, OrientedBoundingBox second)
        {
            return Overlap(first, second, true);
        }

        private static bool Overlap(OrientedBoundingBox first, OrientedBoundingBox second, bool touching)
        {
            Point3D[] a = first.Corners();
            Point3D[] b = second.Corners();
            Vector3D[] edgesA = first.Axes(3);
            Vector3D[] edgesB = second.Axes(3);
            foreach (Vector3D[] edges in new[] { edgesA, edgesB })
            {
                for (int i = 0; i < 3; i++)
                {
                    if (Separates(Vector3D.Cross(edges[i], edges[(i + 1) % 3]), a, b, touching))
                        return false;
                }
            }
            foreach (Vector3D edgeA in edgesA)
            {
                foreach (Vector3D edgeB in edgesB)
                {
                    if (Separates(Vector3D.Cross(edgeA, edgeB), a, b, touching))
                        return false;
                }
            }
            return true;
        }
    }
}
