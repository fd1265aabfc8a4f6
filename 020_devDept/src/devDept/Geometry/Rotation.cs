using System;

namespace devDept.Geometry
{
    /// <summary>A rotation of an angle in radians (right hand rule) about an axis.</summary>
    [Serializable]
    public partial class Rotation : Transformation
    {
        public Rotation(double angle, Vector3D axis) { Rotation(angle, axis); }
        public Rotation(double angle, Vector3D axis, Point3D center) { Rotation(angle, axis, center); }
    }
}
