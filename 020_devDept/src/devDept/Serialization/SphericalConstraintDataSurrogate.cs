/*
 * Saves a spherical face that a mate joins as its center and radius, after the base constraint
 * data.
 */
using System;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    /// <summary>The saved form of a spherical face that a mate joins: its center and radius.</summary>
    [Serializable]
    internal class SphericalConstraintDataSurrogate : ConstraintDataSurrogate
    {
        public Point3D Center;
        public double Radius;

        public SphericalConstraintDataSurrogate(SphericalConstraintData obj) : base(obj)
        {
        }

        protected override ConstraintData ConvertToObject()
        {
            SphericalConstraintData sc = new SphericalConstraintData(this);
            // The class does not override CopyDataToObject, so only the base data is applied after
            // the constructor.
            CopyDataToObject(sc);
            return sc;
        }

        protected override void CopyDataFromObject(ConstraintData obj)
        {
            // The base data is copied first, then the sphere's own fields.
            base.CopyDataFromObject(obj);
            SphericalConstraintData sphericalConstraintData = (SphericalConstraintData)obj;
            // The center is kept by reference, not cloned.
            Center = sphericalConstraintData.Center;
            Radius = sphericalConstraintData.Radius;
        }
    }
}
