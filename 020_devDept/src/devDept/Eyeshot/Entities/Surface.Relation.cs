using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// How two surfaces lie against each other when both are planar (their planes given, or found within a
        /// millionth of their size): on one plane with the same normal or with opposite ones; None when either
        /// is not planar or their planes differ.
        /// </summary>
        internal static Brep.Face.FaceRelation GetPosition2(Surface first, Surface second, Plane firstPlane, Plane secondPlane)
        {
            double tolerance = Math.Max(first.ControlTolerance(), second.ControlTolerance()) * 1e3;
            if (firstPlane == null && !first.IsPlanar(tolerance, out firstPlane))
                return Brep.Face.FaceRelation.None;
            if (secondPlane == null && !second.IsPlanar(tolerance, out secondPlane))
                return Brep.Face.FaceRelation.None;
            if (Vector3D.Cross(firstPlane.AxisZ, secondPlane.AxisZ).Length > Utility.aicj || Math.Abs(firstPlane.DistanceTo(secondPlane.Origin)) > tolerance)
                return Brep.Face.FaceRelation.None;
            return Vector3D.Dot(firstPlane.AxisZ, secondPlane.AxisZ) > 0 ? Brep.Face.FaceRelation.CoincidentSame : Brep.Face.FaceRelation.CoincidentOpposite;
        }

        /// <summary>How a face's surface lies against the cutting surface (<see cref="GetPosition2"/>), by the name the plane section gives it.</summary>
        internal static Brep.Face.FaceRelation aafk(Surface face, Surface cutter, Plane facePlane, Plane cutterPlane)
            => GetPosition2(face, cutter, facePlane, cutterPlane);
    }
}
