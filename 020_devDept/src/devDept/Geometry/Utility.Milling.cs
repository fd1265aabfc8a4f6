using System;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>Whether the point lies in the rectangle from <paramref name="min"/> to <paramref name="max"/>, its border included.</summary>
        public static bool PointInRect(Point2D point, Point2D min, Point2D max)
        {
            return point.X >= min.X && point.X <= max.X && point.Y >= min.Y && point.Y <= max.Y;
        }

        /// <summary>Rotates the array's items <paramref name="count"/> places to the left: the item at <paramref name="count"/> comes first.</summary>
        public static void RotateLeft<T>(T[] array, int count)
        {
            if (array.Length == 0)
                return;
            count = (count % array.Length + array.Length) % array.Length;
            T[] rotated = new T[array.Length];
            for (int i = 0; i < array.Length; i++)
                rotated[i] = array[(i + count) % array.Length];
            Array.Copy(rotated, array, array.Length);
        }
    }
}
