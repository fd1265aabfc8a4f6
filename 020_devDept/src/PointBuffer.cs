/*
 * Holds a Point3D array with a separate Count of used slots; a new buffer starts with room for
 * three points and a count of zero.
 */
#pragma warning disable
using System.Collections.Concurrent;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Serialization;

internal sealed class PointBuffer
{
    public Point3D[] Points;
    public int Count;

    public PointBuffer()
    {
        Points = new Point3D[3];
        Count = 0;
    }
}
#pragma warning restore
