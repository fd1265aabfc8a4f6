using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Region
    {
        /// <summary>The region as a flat triangle mesh (holes left open), with the region's attributes.</summary>
        public Mesh ConvertToMesh(double chordalError, Mesh.natureType meshNature)
        {
            double err = chordalError > 0 ? chordalError : _chordalErr;
            var holes = ContourList.Skip(1).Select(c => (IList<Point3D>)OpenContour(c, err)).ToList();
            var mesh = Mesh.CreatePlanar(OpenContour(ContourList[0], err), holes, meshNature);
            mesh.CopyAttributes(this);
            return mesh;
        }

        /// <summary>
        /// As <see cref="ConvertToMesh(double, Mesh.natureType)"/>. The triangulation shares the
        /// vertices of the contours, so they are welded whatever <paramref name="weld"/> says; the
        /// angular tolerance is not used by a flat region.
        /// </summary>
        public Mesh ConvertToMesh(double chordalError, double angularTolerance, Mesh.natureType meshNature, bool weld)
            => ConvertToMesh(chordalError, meshNature);

        /// <summary>The region as a flat mesh with the default tessellation.</summary>
        public Mesh ConvertToMesh() => ConvertToMesh(0, Mesh.natureType.Plain);

        /// <summary>The closed solid swept by the region along <paramref name="amount"/>: both faces and the side walls.</summary>
        public Mesh ExtrudeAsMesh(Vector3D amount, double chordalError, Mesh.natureType meshNature)
        {
            var mesh = ConvertToMesh(chordalError, meshNature);
            mesh.ExtrudePlanar(amount);
            return mesh;
        }

        /// <summary>The closed solid swept by the region along its plane's normal by <paramref name="amount"/>.</summary>
        public Mesh ExtrudeAsMesh(double amount, double chordalError, Mesh.natureType meshNature)
            => ExtrudeAsMesh(Plane.AxisZ * amount, chordalError, meshNature);

        /// <summary>A flat solid of the region's triangles (tessellated within the chordal error).</summary>
        public Solid ConvertToSolid(double chordalError) => ConvertToMesh(chordalError, Mesh.natureType.Plain).ConvertToSolid();
    }
}
