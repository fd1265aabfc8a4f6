using System.Linq;
using devDept.Geometry;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Buffer;

namespace devDept.Eyeshot.Entities
{
    public partial class LinearPath
    {
        /// <summary>
        /// The polyline offset by <paramref name="offset"/> in the plane: on its left (seen from the
        /// plane's Z axis) when positive, on its right when negative, the corners met sharp; one
        /// polyline for each piece the offset falls into.
        /// </summary>
        public LinearPath[] QuickOffset(double offset, Plane plane)
        {
            var factory = new GeometryFactory();
            LineString line = factory.CreateLineString(Vertices.Select(p => plane.Project(p)).Select(p => new Coordinate(p.X, p.Y)).ToArray());
            NetTopologySuite.Geometries.Geometry curve = OffsetCurve.GetCurve(line, offset, 8, JoinStyle.Mitre, 5);
            return Enumerable.Range(0, curve.NumGeometries)
                .Select(i => new LinearPath(curve.GetGeometryN(i).Coordinates.Select(c => plane.PointAt(c.X, c.Y)).ToArray()))
                .ToArray();
        }
    }
}
