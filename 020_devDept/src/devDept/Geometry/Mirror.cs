using System;

namespace devDept.Geometry
{
    /// <summary>The reflection across a plane.</summary>
    [Serializable]
    public partial class Mirror : Transformation
    {
        /// <summary>Reflects across the plane: a point goes to the other side, at the same distance.</summary>
        public Mirror(Plane plane)
        {
            Vector3D n = (Vector3D)plane.AxisZ.Clone();
            n.Normalize();
            double d = Vector3D.Dot(n, new Vector3D(plane.Origin.X, plane.Origin.Y, plane.Origin.Z));
            double[] axis = { n.X, n.Y, n.Z };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                    this[i, j] = (i == j ? 1 : 0) - 2 * axis[i] * axis[j];
                this[i, 3] = 2 * d * axis[i];
            }
        }
    }
}
