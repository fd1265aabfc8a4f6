using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Region
    {
        /// <summary>
        /// The triangles of the region's face on <see cref="Entity.Vertices"/> (its outer boundary), as the
        /// workspace's transparent pass adds them; none when the boundary is not tessellated yet.
        /// </summary>
        public IndexTriangle[] Triangles
        {
            get
            {
                if (_vertices == null || _vertices.Length < 3)
                    return new IndexTriangle[0];
                Mesh mesh = Mesh.CreatePlanar(_vertices, new List<IList<Point3D>>(), Mesh.natureType.Plain);
                // the triangulation keeps the boundary's points in order, so its indices are the vertices'
                return mesh.Vertices.Length == _vertices.Length ? mesh.Triangles : new IndexTriangle[0];
            }
        }
    }

    public partial class Hatch
    {
        /// <summary>Whether the hatch is a solid fill (no pattern, or the SOLID one) rather than pattern lines.</summary>
        public bool IsSolid() => string.IsNullOrEmpty(PatternName) || PatternName.StartsWith("SOLID", StringComparison.OrdinalIgnoreCase);
    }

    public partial class Surface
    {
        /// <summary>The surface as a smooth mesh with the default tessellation.</summary>
        public Mesh ConvertToMesh() => ConvertToMesh(0, 0, Mesh.natureType.Smooth);
    }
}
