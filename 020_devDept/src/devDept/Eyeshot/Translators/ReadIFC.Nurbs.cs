using devDept.Geometry;
using Xbim.Ifc4.Interfaces;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadIFC
    {
        /// <summary>A control point of a non-rational surface: weight 1.</summary>
        private Point4D ToPoint4D(IIfcCartesianPoint point)
        {
            return new Point4D(ToPoint3D(point));
        }

        /// <summary>
        /// Makes the control points of one row of a B-spline surface, weighted by the same row of
        /// the surface's weights when it is rational (the points are homogeneous: coordinates
        /// times weight).
        /// </summary>
        sealed class RationalPointBuilder
        {
            public BSplineSurfaceBuilder surfaceBuilder;
            public int weightIndex;
            private int column;

            internal Point4D ToPoint4D(IIfcCartesianPoint point)
            {
                double w = 1.0;
                if (surfaceBuilder.surface is IIfcRationalBSplineSurfaceWithKnots rational)
                    w = rational.WeightsData[weightIndex][column];
                column++;
                double z = double.IsNaN(point.Z) ? 0 : point.Z;
                return new Point4D(point.X * w, point.Y * w, z * w, w);
            }
        }
    }
}
