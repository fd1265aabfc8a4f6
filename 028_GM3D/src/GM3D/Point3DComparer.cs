/*
 * Treats two points as equal when each coordinate rounds to the same value at the given number of
 * decimals. The hash comes from the same rounded tuple, so it agrees with Equals. With 2 decimals,
 * 1.004 and 0.996 both round to 1.00 and match. 1.004 and 1.006 round to 1.00 and 1.01 and do not
 * match, although they are closer together. A null argument makes Equals false, even when both are
 * null.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
namespace GM3D
{
    public class Point3DComparer : IEqualityComparer<Point3D>
    {
        private readonly int _decimalPlaces;
        public Point3DComparer(int decimalPlaces) { _decimalPlaces = decimalPlaces; }
        public bool Equals(Point3D p1, Point3D p2)
        {
            if (p1 == null || p2 == null) return false;
            return Math.Round(p1.X, _decimalPlaces) == Math.Round(p2.X, _decimalPlaces) &&
                   Math.Round(p1.Y, _decimalPlaces) == Math.Round(p2.Y, _decimalPlaces) &&
                   Math.Round(p1.Z, _decimalPlaces) == Math.Round(p2.Z, _decimalPlaces);
        }
        public int GetHashCode(Point3D p)
        {
            double x = Math.Round(p.X, _decimalPlaces);
            double y = Math.Round(p.Y, _decimalPlaces);
            double z = Math.Round(p.Z, _decimalPlaces);
            return (x, y, z).GetHashCode();
        }
    }
}
