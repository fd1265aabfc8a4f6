using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>A plane that cuts the scene: what lies on its positive side is not drawn while it is active.</summary>
    public class ClippingPlaneBase
    {
        public bool Active { get; set; }

        /// <summary>The plane, kept as a normal and a distance from the origin along it.</summary>
        public Plane Plane
        {
            get
            {
                var o = new Point3D(Normal.X * Distance, Normal.Y * Distance, Normal.Z * Distance);
                return new Plane(o, Normal);
            }
            set
            {
                Normal = new Vector3D(value.AxisZ);
                Distance = Vector3D.Dot(value.AxisZ, value.Origin.AsVector);
            }
        }

        public Vector3D Normal { get; set; } = Vector3D.AxisZ;

        public double Distance { get; set; }
    }
}
