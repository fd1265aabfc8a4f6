using System.Collections.Generic;

using FendeVio.Models;

using devDept.Geometry;

namespace FendeVio.Core.Metadata
{
    /// <summary>
    /// Holds the <see cref="MetaJoint"/>s of a given intersection of <see cref="MetaShape"/>s.
    /// </summary>
    public class MetaIntersection
    {
        /// <summary>
        /// Joints is a public field rather than a property, so it is not covered by property-based
        /// handling.
        /// </summary>
        public List<MetaJoint> Joints = [];
        public SsgTypesEnum SsgType { get; set; }
        public MetaBridge Bridge { get; set; }
        public Point3D CenterOfIntersection { get; set; }

    }
}
