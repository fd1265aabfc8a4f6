using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// The volume enclosed by the faces, from their tessellation (made with the rebuild
        /// tolerance when the solid has none yet); negative when the faces point inward.
        /// </summary>
        /// <param name="centroid">The centre of the volume.</param>
        public double GetVolume(out Point3D centroid)
        {
            Mesh mesh = baseFaces.Length > 0 && baseFaces[0].Tessellation == null ? ConvertToMesh(RebuildTolerance, 0) : ConvertToMesh();
            if (mesh == null)
            {
                centroid = null;
                return 0;
            }
            return mesh.GetVolume(out centroid);
        }

        /// <summary>
        /// The box of the faces' surfaces (their control points enclose them) once every face has
        /// its surface, else of their tessellation once regenerated, else of the vertices: curved
        /// faces reach beyond the vertices.
        /// </summary>
        protected internal override void GetBoundingBox(out Point3D min, out Point3D max)
        {
            GetBoundingBox(out min, out max, true);
            if (min == null && baseFaces.Length > 0 && baseFaces.All(f => f.Tessellation != null))
            {
                var corners = new List<Point3D>();
                foreach (Face face in baseFaces)
                {
                    face.Tessellation.GetBoundingBox(out Point3D low, out Point3D high);
                    if (low != null)
                        corners.AddRange(new[] { low, high });
                }
                if (corners.Count > 0)
                    Utility.ComputeBoundingBox(corners, out min, out max);
            }
            if (min == null || baseFaces.Length == 0)
                base.GetBoundingBox(out min, out max);
        }

        /// <summary>The mass of the solid of the given material.</summary>
        /// <param name="convertedDensity">The material's density in the given units.</param>
        public double GetMass(Material material, linearUnitsType linearUnits, massUnitsType massUnits, out double convertedDensity)
        {
            double volume = GetVolume(out _);
            return Utility.GetMassUsingVolume(material, MaterialName, massUnits, linearUnits, volume, out convertedDensity);
        }

        /// <summary>Frees a face's tessellation (its graphics data) before the face is meshed again.</summary>
        private static void ReleaseTessellation(FastMesh tessellation)
        {
            tessellation.Dispose();
        }

        /// <summary>
        /// Gives a face copy the colour, material, data and texture placement of the face it copies, and its mark of a
        /// face already split (the copy's constructor clears it; the face split reads it on the copies of its neighbours).
        /// </summary>
        internal static void CopyFaceAttributes(Face from, Face to)
        {
            to.IsMeshDirty = from.IsMeshDirty;
            to.Color = from.Color;
            to.MaterialName = from.MaterialName;
            to.FaceData = from.FaceData;
            to.TextureScaleU = from.TextureScaleU;
            to.TextureScaleV = from.TextureScaleV;
            to.TextureOffsetU = from.TextureOffsetU;
            to.TextureOffsetV = from.TextureOffsetV;
            to.TextureRotationAngle = from.TextureRotationAngle;
        }
    }
}
