using System;

namespace devDept.Geometry
{
    public partial class Vector2D
    {
        /// <summary>True for the zero vector.</summary>
        public bool IsZero => X == 0 && Y == 0;

        /// <summary>Makes the vector unit length; false (unchanged) for the zero vector.</summary>
        public bool Normalize()
        {
            double length = Math.Sqrt(X * X + Y * Y);
            if (length == 0)
            {
                return false;
            }
            X /= length;
            Y /= length;
            return true;
        }

        /// <summary>The angle between the two vectors, in [0, π].</summary>
        public static double AngleBetween(Vector2D first, Vector2D second)
        {
            double lengths = Math.Sqrt((first.X * first.X + first.Y * first.Y) * (second.X * second.X + second.Y * second.Y));
            if (lengths == 0)
            {
                return 0;
            }
            double cos = (first.X * second.X + first.Y * second.Y) / lengths;
            return Math.Acos(Math.Max(-1, Math.Min(1, cos)));
        }

        /// <summary>The z of the cross product: positive when second turns counter-clockwise from first.</summary>
        public static double PerpDotProduct(Vector2D first, Vector2D second) => first.X * second.Y - first.Y * second.X;

        /// <summary>True when the two vectors point the same way (within the angle tolerance).</summary>
        public static bool AreCoincident(Vector2D first, Vector2D second, double angleTolerance = 1e-9) => AngleBetween(first, second) <= angleTolerance;
    }
}
