using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public partial class Extrude<T>
    {
        /// <summary>
        /// The sketch's region extruded on its own: along Distance when it is set, else along the
        /// plane's normal over the (actual) amount, with the draft angle; a solid, or a mesh
        /// within the features' tolerance. A sketch without a closed loop gives null.
        /// </summary>
        private T GetResult()
        {
            Region region = SketchEntity.Sketch.ConvertToRegions(true).FirstOrDefault();
            if (region == null)
                return null;

            if (typeof(T) == typeof(Brep))
            {
                Brep brep = _distance != null
                    ? region.ExtrudeAsBrep(_distance, DraftAngleInRad)
                    : region.ExtrudeAsBrep(ActualAmount, DraftAngleInRad);
                return brep as T;
            }

            if (typeof(T) == typeof(Mesh))
            {
                Vector3D amount = _distance;
                if (amount == null)
                {
                    region = (Region)region.Clone();
                    region.Translate(region.Plane.AxisZ * ActualAmount.Low);
                    amount = region.Plane.AxisZ * ActualAmount.Length;
                }
                return region.ExtrudeAsMesh(amount, MESH_TOLERANCE, MESH_NATURE) as T;
            }

            return null;
        }
    }
}
