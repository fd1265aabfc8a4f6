using System;

namespace devDept.Serialization.QUALENIX
{
    /// <summary>
    /// The saved form of a point's three coordinates.
    /// </summary>
    [Serializable]
    internal class Point3dSurrogate
    {
        public double X;
        public double Y;
        public double Z;

        public Point3dSurrogate(Coordinates3 point)
        {
            X = point.GetX();
            Y = point.GetY();
            Z = point.GetZ();
        }
    }
}
