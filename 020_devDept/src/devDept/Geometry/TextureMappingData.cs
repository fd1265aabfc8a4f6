/*
 * Holds a mapping mode, U and V scales, a box given by two corners, and an optional
 * transformation, all read-only after the constructor. Clone copies each corner that is present
 * and passes the same transformation instance on to the copy.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>How the texture coordinates of a mesh were computed, so that they can be computed again.</summary>
    [Serializable]
    public partial class TextureMappingData : ICloneable
    {
        public TextureMappingData(textureMappingType mappingMode, double scaleX, double scaleY, Point3D min, Point3D max, Transformation transformation = null)
        {
            MappingMode = mappingMode;
            ScaleX = scaleX;
            ScaleY = scaleY;
            Min = min;
            Max = max;
            // Transformation defaults to null; Clone tolerates null corners too.
            Transformation = transformation;
        }

        public textureMappingType MappingMode { get; }
        public double ScaleX { get; }
        public double ScaleY { get; }
        public Point3D Min { get; }
        public Point3D Max { get; }
        public Transformation Transformation { get; }

        public object Clone() => new TextureMappingData(MappingMode, ScaleX, ScaleY, (Point3D)Min?.Clone(), (Point3D)Max?.Clone(), Transformation);
    }
}
