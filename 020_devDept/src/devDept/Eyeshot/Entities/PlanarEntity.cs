using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>An entity that lies on a plane (circles and arcs, regions, texts).</summary>
    [Serializable]
    public partial class PlanarEntity : Entity
    {
        private Plane _plane = Plane.XY;

        protected PlanarEntity() { }
        protected PlanarEntity(Plane plane) { _plane = (Plane)plane.Clone(); }
        protected PlanarEntity(PlanarEntity another) : base(another) { _plane = (Plane)another._plane.Clone(); }

        /// <summary>A copy of <paramref name="plane"/> moved to <paramref name="origin"/>.</summary>
        protected static Plane PlaneAt(Plane plane, Point3D origin)
        {
            var p = (Plane)plane.Clone();
            p.Origin = (Point3D)origin.Clone();
            return p;
        }

        /// <summary>The plane of the entity.</summary>
        public virtual Plane Plane
        {
            get => _plane;
            set { _plane = value; RegenMode = regenType.RegenAndCompile; }
        }

        /// <summary>Moves the plane with the entity; subclasses transform their own geometry too.</summary>
        public override void TransformBy(Transformation transform)
        {
            _plane = (Plane)_plane.Clone();
            _plane.TransformBy(transform);
            base.TransformBy(transform);
        }
    }
}
