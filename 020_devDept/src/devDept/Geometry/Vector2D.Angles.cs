using System;

namespace devDept.Geometry
{
    public partial class Vector2D
    {
        /// <summary>True when the two vectors point opposite ways (within the angle tolerance).</summary>
        public static bool AreOpposite(Vector2D first, Vector2D second, double angleTolerance = 1e-9) => Math.PI - AngleBetween(first, second) <= angleTolerance;

        /// <summary>The angle that turns first onto second, in (-π, π]: positive counter-clockwise.</summary>
        public static double SignedAngleBetween(Vector2D first, Vector2D second) => Math.Atan2(PerpDotProduct(first, second), first.X * second.X + first.Y * second.Y);
    }
}
