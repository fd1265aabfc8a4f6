using devDept.Serialization;

namespace devDept.Geometry
{
    public partial class Point3D
    {
        /// <summary>The serializable form of the point.</summary>
        public virtual Point2DSurrogate ConvertToSurrogate() => new Point2DSurrogate(this);
    }
}
