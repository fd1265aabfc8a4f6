using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The arc of the radius tangent to two lines at the corner where they meet (or would):
        /// flip1 takes the first line's start as its end at the corner (else its end), flip2 the
        /// second line's end (else its start); trim1 and trim2 bring those ends to the arc. False,
        /// and no arc, for curves that are not lines, parallel lines or a radius the lines are too
        /// short for.
        /// </summary>
        public static bool Fillet(ICurve first, ICurve second, double radius, bool flip1, bool flip2, bool trim1, bool trim2, out Arc fillet)
        {
            fillet = null;
            if (!(first is Line line1) || !(second is Line line2) || radius <= 0)
                return false;

            // The far ends, away from the corner.
            Point3D far1 = flip1 ? line1.EndPoint : line1.StartPoint;
            Point3D far2 = flip2 ? line2.StartPoint : line2.EndPoint;
            Point3D near1 = flip1 ? line1.StartPoint : line1.EndPoint;
            Point3D near2 = flip2 ? line2.EndPoint : line2.StartPoint;

            // The corner: where the lines meet, in the plane they lie on.
            Vector3D u1 = near1 - far1, u2 = near2 - far2;
            Vector3D normal = Vector3D.Cross(u1, u2);
            if (normal.Length < 1e-12 * u1.Length * u2.Length)
                return false;
            Vector3D w = far2 - far1;
            double s = Vector3D.Dot(Vector3D.Cross(w, u2), normal) / Vector3D.Dot(normal, normal);
            Point3D corner = far1 + u1 * s;

            // Along each line away from the corner; the arc's center on the bisector.
            Vector3D d1 = far1 - corner, d2 = far2 - corner;
            double length1 = d1.Length, length2 = d2.Length;
            d1.Normalize();
            d2.Normalize();
            double angle = Math.Acos(Math.Max(-1, Math.Min(1, Vector3D.Dot(d1, d2))));
            double toTangent = radius / Math.Tan(angle / 2);
            if (toTangent > length1 || toTangent > length2)
                return false;
            Point3D tangent1 = corner + d1 * toTangent;
            Point3D tangent2 = corner + d2 * toTangent;
            Vector3D bisector = d1 + d2;
            bisector.Normalize();
            Point3D center = corner + bisector * (radius / Math.Sin(angle / 2));

            // Counter-clockwise from the first tangent point to the second about the normal that
            // makes the short way round.
            Vector3D axisX = tangent1 - center;
            axisX.Normalize();
            Vector3D axisZ = Vector3D.Cross(tangent1 - center, tangent2 - center);
            axisZ.Normalize();
            fillet = new Arc(new Plane(center, axisX, Vector3D.Cross(axisZ, axisX)), center, tangent1, tangent2);

            if (trim1)
            {
                if (flip1)
                    line1.StartPoint = tangent1;
                else
                    line1.EndPoint = tangent1;
            }
            if (trim2)
            {
                if (flip2)
                    line2.EndPoint = tangent2;
                else
                    line2.StartPoint = tangent2;
            }
            return true;
        }
    }
}
