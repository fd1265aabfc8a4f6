using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The region swept into solids, as the IFC reader reads its swept area solids: the extrusion
    /// and the revolution of the region's flat mesh (holes kept), the sweep through the region's
    /// swept Brep, tessellated.
    /// </summary>
    public partial class Region
    {
        /// <summary>The closed solid swept by the region along <paramref name="amount"/>, tessellated within the parameters' deviation.</summary>
        public Solid ExtrudeAsSolid(Vector3D amount, RegenParams data)
            => ExtrudeAsMesh(amount, data.Deviation, Mesh.natureType.Plain).ConvertToSolid();

        /// <summary>
        /// The solid the region sweeps turning about the axis through <paramref name="center"/>
        /// from <paramref name="startAngle"/> by <paramref name="deltaAngle"/> (radians) in the
        /// given number of slices, with the region as its end faces.
        /// </summary>
        public Solid RevolveAsSolid(double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, double deviation)
        {
            Mesh mesh = ConvertToMesh(deviation, Mesh.natureType.Plain);
            mesh.RevolvePlanar(startAngle, deltaAngle, axis, center, slices, Mesh.natureType.Plain);
            return mesh.ConvertToSolid();
        }

        /// <summary>The region swept along the rail with capped ends, as one tessellated solid (null when the sweep fails).</summary>
        public Solid SweepAsSolid(ICurve rail, double tolerance, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
            => SweepAsSolid(rail, tolerance, true, methodType);

        /// <summary>
        /// The region swept along the rail with capped ends, tessellated within the tolerance (the
        /// swept pieces merged first when <paramref name="merge"/> is set); one solid of them all,
        /// null when the sweep fails.
        /// </summary>
        public Solid SweepAsSolid(ICurve rail, double tolerance, bool merge, sweepMethodType methodType)
        {
            Brep[] breps = Brep.SweepRegion(rail, this, tolerance, merge, methodType);
            if (breps == null || breps.Length == 0)
                return null;
            return Solid.Join(breps.Select(b => b.ConvertToSolid(tolerance)).ToArray());
        }

        /// <summary>The region swept along the rail with capped ends, as a welded mesh of the nature asked (null when the sweep fails).</summary>
        public Mesh SweepAsMesh(ICurve rail, double tolerance, sweepMethodType methodType, Mesh.natureType meshNature)
            => SweepAsBrep(rail, tolerance, methodType)?.ConvertToMesh(tolerance, 0, meshNature, true);
    }
}
