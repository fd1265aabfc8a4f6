using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// How two surfaces lie against each other when both are planar (their planes given, or found within a
        /// millionth of their size): on one plane with the same normal or with opposite ones; None when only one
        /// is planar or their planes differ. Two curved ones as <see cref="GetCurvedPosition"/>.
        /// </summary>
        internal static Brep.Face.FaceRelation GetPosition2(Surface first, Surface second, Plane firstPlane, Plane secondPlane)
        {
            double tolerance = Math.Max(first.ControlTolerance(), second.ControlTolerance()) * 1e3;
            if (firstPlane == null && !first.IsPlanar(tolerance, out firstPlane))
                return secondPlane == null && !second.IsPlanar(tolerance, out _) ? GetCurvedPosition(first, second, tolerance) : Brep.Face.FaceRelation.None;
            if (secondPlane == null && !second.IsPlanar(tolerance, out secondPlane))
                return Brep.Face.FaceRelation.None;
            if (Vector3D.Cross(firstPlane.AxisZ, secondPlane.AxisZ).Length > Utility.ChainingTolerance || Math.Abs(firstPlane.DistanceTo(secondPlane.Origin)) > tolerance)
                return Brep.Face.FaceRelation.None;
            return Vector3D.Dot(firstPlane.AxisZ, secondPlane.AxisZ) > 0 ? Brep.Face.FaceRelation.CoincidentSame : Brep.Face.FaceRelation.CoincidentOpposite;
        }

        /// <summary>
        /// How two curved surfaces lie against each other: when one lies on the other (a grid of its points within
        /// the tolerance of the other), with the same normal or with opposite ones; None otherwise.
        /// </summary>
        private static Brep.Face.FaceRelation GetCurvedPosition(Surface first, Surface second, double tolerance)
        {
            first.ControlBoundingBox(out Point3D min1, out Point3D max1);
            second.ControlBoundingBox(out Point3D min2, out Point3D max2);
            if (!Utility.DoOverlapOrTouch(min1, max1, min2, max2))
                return Brep.Face.FaceRelation.None;
            foreach ((Surface on, Surface other) in new[] { (first, second), (second, first) })
            {
                double sense = 0;
                for (int k = 0; k < 9 && !double.IsNaN(sense); k++)
                {
                    double u = on.DomainU.ParameterAt((k % 3 + 1) / 4.0), v = on.DomainV.ParameterAt((k / 3 + 1) / 4.0);
                    double dot = other.Project(on.PointAt(u, v), tolerance, out Point2D uv) ? Vector3D.Dot(on.NormalAt(u, v), other.NormalAt(uv)) : 0;
                    sense = Math.Abs(dot) > 1 - Utility.ChainingTolerance && dot * sense >= 0 ? dot : double.NaN;
                }
                if (!double.IsNaN(sense))
                    return sense > 0 ? Brep.Face.FaceRelation.CoincidentSame : Brep.Face.FaceRelation.CoincidentOpposite;
            }
            return Brep.Face.FaceRelation.None;
        }
    }
}
