using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>The exact plane of a planar surface (a cap made from a region); null when the surface is not planar.</summary>
        internal AnalyticSurf ConvertToPlanarSurf()
        {
            if (this is PlanarSurface planar)
                return new PlanarSurf(planar.Plane);
            if (TryGetPlanar(out PlanarSurface flat))
                return new PlanarSurf(flat.Plane);
            return IsPlanar(ControlTolerance() * 1e3, out Plane plane) ? new PlanarSurf(plane) : null;
        }

        /// <summary>The surface as a solid of its tessellation within the chordal error and angle (0: the surface's own).</summary>
        public Solid ConvertToSolid(double chordalError, double angleTolerance)
        {
            return ConvertToMesh(chordalError, angleTolerance, Mesh.natureType.Plain).ConvertToSolid();
        }
    }
}
