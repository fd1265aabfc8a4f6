using devDept.Geometry;

namespace devDept.Eyeshot.Entities.Utilities
{
    /// <summary>The vector helpers that the curves' code calls as instance methods.</summary>
    internal static class VectorExtensions
    {
        /// <summary>Sets the vector to the zero vector.</summary>
        internal static void Zero(this Vector3D vector)
        {
            vector.X = 0;
            vector.Y = 0;
            vector.Z = 0;
        }
    }
}
