/*
 * Writes the mesh's area and volume, each followed by its centroid when one is given, into the
 * caller's StringBuilder, and returns that same builder so the call can be chained.
 */
using System.Text;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>Adds the mesh's area, volume, their centroids and, with a material, its mass to the description.</summary>
        private StringBuilder addDumpDescriptionStrings(StringBuilder sb, double area, Point3D areaCentroid, double volume, Point3D volumeCentroid, double mass, double volumeConverted,
            linearUnitsType linearUnits, massUnitsType massUnits, MaterialKeyedCollection materials, LayerKeyedCollection layers)
        {
            sb.AppendLine("Area: " + area);
            // A null centroid only skips its own line; the area and volume lines are always
            // written.
            if (areaCentroid != null)
                sb.AppendLine("Area centroid: " + areaCentroid);
            sb.AppendLine("Volume: " + volume);
            if (volumeCentroid != null)
                sb.AppendLine("Volume centroid: " + volumeCentroid);
            Material material = GetMaterial(materials, layers);
            // Material lines appear only when a material is found; otherwise the converted volume
            // and mass are not written.
            if (material != null)
            {
                sb.AppendLine("Material: " + material.Name);
                // The caller supplies the converted volume and the mass; each line is labelled
                // with the name of its unit enum value.
                sb.AppendLine("Volume (" + linearUnits + "): " + volumeConverted);
                sb.AppendLine("Mass (" + massUnits + "): " + mass);
            }
            return sb;
        }
    }
}
