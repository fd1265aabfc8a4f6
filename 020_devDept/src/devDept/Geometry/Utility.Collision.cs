using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// Whether the triangles (t0, t1, t2) and (s0, s1, s2), given as coordinate arrays,
        /// intersect; <paramref name="coplanar"/> tells a contact within tolerance (coplanar or
        /// touching triangles).
        /// </summary>
        internal static bool TriangleTriangleIntersection(double[] t0, double[] t1, double[] t2, double[] s0, double[] s1, double[] s2, out bool coplanar)
        {
            return TriangleOverlap.TestTriangles(t0, t1, t2, s0, s1, s2, out coplanar) == 1;
        }

        /// <summary>
        /// Copies what the regeneration of <paramref name="source"/> computed (its box and, between
        /// solids of the same topology, the faces' tessellation) onto its copy <paramref name="target"/>,
        /// so that the copy needs no regeneration of its own.
        /// </summary>
        internal static void CopyRegenData(Entity source, Entity target)
        {
            if (source.localMin != null)
                target.localMin = (Point3D)source.localMin.Clone();
            if (source.localMax != null)
                target.localMax = (Point3D)source.localMax.Clone();

            if (source is Brep sourceBrep && target is Brep targetBrep)
                sourceBrep.CopyTessellationTo(targetBrep);
        }
    }
}
