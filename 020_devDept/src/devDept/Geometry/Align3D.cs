using System;
using System.Runtime.Serialization;

namespace devDept.Geometry {
    /// <summary>Describes a linear transformation that maps a plane onto another.</summary>
    [Obsolete("Use Transformation.CreateAlignment() instead.")]
    [Serializable]
    public class Align3D : Transformation {
        /// <summary>Initializes a new instance of the Align3D class that maps a frame onto another.</summary>
        /// <param name="originalFrame">The original plane.</param>
        /// <param name="destinationFrame">The destination plane.</param>
        public Align3D(Plane originalFrame, Plane destinationFrame) {
            // The matrix comes only from the two planes; this class adds no state of its own.
            Rotation(originalFrame, destinationFrame);
        }

        /// <summary>Initializes a new instance of the Align3D class that maps a plane formed by three points onto a destination plane.</summary>
        /// <param name="p1A">The first original point.</param>
        /// <param name="p1B">The first destination point.</param>
        /// <param name="p2A">The second original point.</param>
        /// <param name="p2B">The second destination point.</param>
        /// <param name="p3A">The third original point.</param>
        /// <param name="p3B">The third destination point.</param>
        public Align3D(Point3D p1A, Point3D p1B, Point3D p2A, Point3D p2B, Point3D p3A, Point3D p3B) {
            // Both planes are built with the same point order, so p1A pairs with p1B, p2A with p2B
            // and p3A with p3B.
            Plane originalPlane = new Plane(p1A, p2A, p3A);
            Plane destinationPlane = new Plane(p1B, p2B, p3B);
            Rotation(originalPlane, destinationPlane);
        }

        /// <summary>
        /// Restores everything through the base class, matching the GetObjectData below.
        /// </summary>
        protected Align3D(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
        /// <summary>
        /// Writes nothing beyond the base data, so the stream has the same shape as a plain
        /// Transformation.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
        }        

    }

}
