/*
 * Tests collinearity by how far each end of the second line lies from the first line's carrier.
 */
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Line
    {
        /// <summary>True when the two lines lie on one straight line.</summary>
        public static bool AreCollinear(Line first, Line second)
        {
            Vector3D direction = first.EndPoint - first.StartPoint;
            double tolerance = 1e-9 * System.Math.Max(1, direction.Length);
            // |d × v| / |d| is that distance. For a length of 10 the tolerance is 1e-8.
            return Vector3D.Cross(direction, second.StartPoint - first.StartPoint).Length <= tolerance * direction.Length &&
                   Vector3D.Cross(direction, second.EndPoint - first.StartPoint).Length <= tolerance * direction.Length;
        }
    }
}
