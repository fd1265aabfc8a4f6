namespace devDept.Geometry
{
    public partial class Vector2D
    {
        /// <summary>The vector scaled by the factor.</summary>
        public static Vector2D operator *(Vector2D v, double factor) => new Vector2D(v.X * factor, v.Y * factor);
    }
}
