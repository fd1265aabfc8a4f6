/*
 * Records one horizontal subtraction: the subtracted region, the vertical fragment it was checked
 * against, and a group identifier. Each constructor also sets Side. Both constructors find a
 * center for the subtracted region and a center for the vertical fragment, then pass them to
 * DetermineSide, which compares only their Y values. Side is computed only in the constructors, so
 * setting Region or VerticalFragment later does not update it.
 */
using System.Linq;
using devDept.Eyeshot.Entities;
using FendeVio.Models;

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>
    /// Registro de una intersección horizontal: qué región se subtrajo y cuál fue su resultado.
    /// </summary>
    public class HorizontalIntersectionRecord
    {
        /// <summary>Región subtrahend (panel o hueco) — fue sumada en el paso horizontal.</summary>
        public Region Region { get; set; }

        /// <summary>Fragmento vertical intacto — NO fue modificado por Eyeshot.</summary>
        public Region VerticalFragment { get; set; }

        /// <summary>Identificador del grupo al que pertenece (PanelId o "GAP").</summary>
        public string HorizontalGroupId { get; set; }

        /// <summary>Posición de la subtracción relativa al fragmento (Up/Down/etc.).</summary>
        public Side Side { get; set; }

        /// <summary>
        /// Takes the vertical fragment as a Region and stores it in VerticalFragment; a null
        /// fragment produces a center of (0,0).
        /// </summary>
        public HorizontalIntersectionRecord(Region region, Region verticalFragment, string horizontalGroupId)
        {
            Region = region;
            VerticalFragment = verticalFragment;
            HorizontalGroupId = horizontalGroupId;

            // Determinar Side comparando Y del centroide de intersección
            devDept.Geometry.Point3D subtractionCenter;
            try
            {
                // Uses the centroid that GetArea returns through its out parameter; a null region,
                // or one with no vertices, uses the bounding-box midpoint instead, e.g. X from 10
                // to 30 and Y from 0 to 80 gives (20, 40).
                if (region?.Vertices?.Length > 0)
                    region.GetArea(out subtractionCenter);
                else
                    subtractionCenter = new devDept.Geometry.Point3D(
                        ((region?.GetMinX() ?? 0) + (region?.GetMaxX() ?? 0)) / 2,
                        ((region?.GetMinY() ?? 0) + (region?.GetMaxY() ?? 0)) / 2, 0);
            }
            catch
            {
                // Any exception thrown while computing the centroid is swallowed and replaced by
                // the same bounding-box midpoint.
                subtractionCenter = new devDept.Geometry.Point3D(
                    ((region?.GetMinX() ?? 0) + (region?.GetMaxX() ?? 0)) / 2,
                    ((region?.GetMinY() ?? 0) + (region?.GetMaxY() ?? 0)) / 2, 0);
            }

            // Centro del fragmento vertical
            devDept.Geometry.Point3D verticalCenter;
            try
            {
                if (verticalFragment?.Vertices?.Length > 0)
                    verticalFragment.GetArea(out verticalCenter);
                else
                    verticalCenter = new devDept.Geometry.Point3D(
                        ((verticalFragment?.GetMinX() ?? 0) + (verticalFragment?.GetMaxX() ?? 0)) / 2,
                        ((verticalFragment?.GetMinY() ?? 0) + (verticalFragment?.GetMaxY() ?? 0)) / 2, 0);
            }
            catch
            {
                verticalCenter = new devDept.Geometry.Point3D(
                    ((verticalFragment?.GetMinX() ?? 0) + (verticalFragment?.GetMaxX() ?? 0)) / 2,
                    ((verticalFragment?.GetMinY() ?? 0) + (verticalFragment?.GetMaxY() ?? 0)) / 2, 0);
            }

            Side = DetermineSide(subtractionCenter, verticalCenter);
        }

        /// <summary>
        /// Takes the vertical fragment as a LinearPath: VerticalFragment stays null, and the
        /// fragment center is built from the path vertices rather than from a centroid.
        /// </summary>
        public HorizontalIntersectionRecord(Region region, LinearPath verticalFragmentPath, string horizontalGroupId)
        {
            Region = region;
            VerticalFragment = null;
            HorizontalGroupId = horizontalGroupId;

            devDept.Geometry.Point3D subtractionCenter;
            try
            {
                if (region?.Vertices?.Length > 0)
                    region.GetArea(out subtractionCenter);
                else
                    subtractionCenter = new devDept.Geometry.Point3D(
                        ((region?.GetMinX() ?? 0) + (region?.GetMaxX() ?? 0)) / 2,
                        ((region?.GetMinY() ?? 0) + (region?.GetMaxY() ?? 0)) / 2, 0);
            }
            catch
            {
                subtractionCenter = new devDept.Geometry.Point3D(
                    ((region?.GetMinX() ?? 0) + (region?.GetMaxX() ?? 0)) / 2,
                    ((region?.GetMinY() ?? 0) + (region?.GetMaxY() ?? 0)) / 2, 0);
            }

            // Both default to 0, so a null or empty path is compared against Y = 0.
            double verticalMidY = 0;
            double verticalMinX = 0;
            if (verticalFragmentPath?.Vertices != null && verticalFragmentPath.Vertices.Length > 0)
            {
                // Midpoint of the path's Y span, e.g. vertices with Y 0, 40 and 100 give 50,
                // whatever the vertex order.
                verticalMidY = (verticalFragmentPath.Vertices.Min(v => v.Y) + verticalFragmentPath.Vertices.Max(v => v.Y)) / 2;
                // X comes from the first vertex; DetermineSide reads only Y, so this value does
                // not affect Side.
                verticalMinX = verticalFragmentPath.Vertices.First().X;
            }

            var verticalCenter = new devDept.Geometry.Point3D(verticalMinX, verticalMidY, 0);

            Side = DetermineSide(subtractionCenter, verticalCenter);
        }

        /// <summary>
        /// Returns Up when the subtraction center lies below the fragment center in Y, and Down
        /// otherwise, including when both Y values are equal; e.g. 10 against 25 gives deltaY =
        /// -15, so Up.
        /// </summary>
        private Side DetermineSide(devDept.Geometry.Point3D subtractionCenter, devDept.Geometry.Point3D verticalCenter)
        {
            // Comparar centro Y (eje largo del panel rotado)
            var deltaY = subtractionCenter.Y - verticalCenter.Y;
            return deltaY < 0 ? Side.Up : Side.Down;
        }
    }
}
