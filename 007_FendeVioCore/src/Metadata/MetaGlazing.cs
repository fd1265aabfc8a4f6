/*
 * Models one glazing edge of a lite between two daylight-opening points, storing the unit
 * direction from the first point to the second. SetAdapterAddToDaylight extends both ends outward
 * along that direction to get the adapter points. The Has flags read the glazing option and are
 * false when no option is set.
 */
using System.Collections.Generic;
using devDept.Geometry;
using FendeVio.Models;

namespace FendeVio.Core.Metadata
{
    public class MetaGlazing
    {
        public MetaGlazing(MetaLite lite, Point3D p1, Point3D p2, string labelDirection)
        {
            Lite = lite;
            DloP1 = p1;
            DloP2 = p2;
            var direction = (p2 - p1).AsVector;
            direction.Normalize();
            Direction = direction;
            LabelDirection = labelDirection;
        }
        public double AdaptorLength { get; set; }
        public IEnumerable<Point3D> Vertices { get; set; }
        public MetaLite Lite { get; set; }
        public Point3D DloP1 { get; set; }
        public Point3D DloP2 { get; set; }
        public Point3D AdapterP1 { get; set; }
        public Point3D AdapterP2 { get; set; }
        public Vector3D Direction { get; internal set; }
        public string LabelDirection { get; private set; }
        public GlazingOption GlazingOption { get; set; }
        public bool HasAdaptor => GlazingOption?.InteriorAdaptor != null || GlazingOption?.ExteriorAdaptor != null;
        public bool HasGasket => GlazingOption?.InteriorGasket != null || GlazingOption?.ExteriorGasket != null;
        public bool HasSettingBlock => GlazingOption?.SettingBlock != null;
        public bool HasSettingChair => GlazingOption?.SettingChair != null;

        public void SetAdapterAddToDaylight(double ATD)
        {
            // Each end moves by half the allowance, so the adapter span is ATD longer than the
            // daylight span. For example, with ATD 10 and direction (1,0), AdapterP1 sits 5 left
            // of DloP1 and AdapterP2 sits 5 right of DloP2.
            var atdHalf = ATD / 2;
            // Negating a clone keeps Direction itself unchanged for the second end.
            var direction = (Vector3D)Direction.Clone();direction.Negate();
            AdapterP1 = DloP1 + atdHalf * direction;
            AdapterP2 = DloP2 + atdHalf * Direction;
        }
    }
}
