using System.Linq;
using devDept.Geometry;
using NetTopologySuite.Operation.Buffer;

namespace devDept.Eyeshot.Entities
{
    public partial class Region
    {
        /// <summary>
        /// A region bounded by the contours on the given plane; with <paramref name="sortAndOrient"/>
        /// the largest contour becomes the outer one, else with <paramref name="orient"/> the contours
        /// keep their order and the first is made counter-clockwise, the others clockwise holes.
        /// </summary>
        public Region(ICurve[] contours, Plane plane, bool sortAndOrient, bool orient) : this(contours, plane, sortAndOrient)
        {
            if (sortAndOrient || !orient)
                return;
            for (int i = 0; i < ContourList.Count; i++)
            {
                double area = CurveGeometry.SignedArea(ContourPoints(ContourList[i], Plane));
                if (i == 0 ? area < 0 : area > 0)
                    ContourList[i].Reverse();
            }
            Tessellate();
        }

        /// <summary>
        /// The contours of the region offset by <paramref name="offset"/> in its plane (outwards when
        /// positive, inwards when negative), as closed polylines: the corners met sharp (miter), round or
        /// cut flat. Contours that merge come out as one; a region offset inwards to nothing gives none.
        /// </summary>
        public ICurve[] QuickOffset(double offset, cornerType corner)
        {
            var join = corner == cornerType.Round ? JoinStyle.Round : corner == cornerType.Flat ? JoinStyle.Bevel : JoinStyle.Mitre;
            var parameters = new BufferParameters(8, EndCapStyle.Round, join, 5);
            return FromGeometry(BufferOp.Buffer(ToPolygon(Plane), offset, parameters), Plane, this).SelectMany(r => r.ContourList).ToArray();
        }
    }
}
