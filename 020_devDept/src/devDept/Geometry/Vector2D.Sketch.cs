using System;

namespace devDept.Geometry
{
    public partial class Vector2D
    {
        /// <summary>Whether the two vectors are parallel and point opposite ways.</summary>
        public static bool AreOpposite(Vector2D a, Vector2D b)
        {
            return AreParallel(a, b) && Dot(a, b) < 0;
        }

        /// <summary>
        /// The angle from a to b, counterclockwise positive, in (-pi, pi].
        /// </summary>
        public static double SignedAngleBetween(Vector2D a, Vector2D b)
        {
            return Math.Atan2(a.X * b.Y - a.Y * b.X, Dot(a, b));
        }
    }
}
