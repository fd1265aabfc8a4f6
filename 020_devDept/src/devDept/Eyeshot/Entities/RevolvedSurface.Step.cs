/*
 * Turns a full turn of a curve about an axis into a STEP B-spline surface entry. It revolves the
 * curve over 0 to 2π and turns the weighted control net into points with weights, row by row. It
 * then hands these to the entry with both degrees and knot vectors, and forces the entry's sense.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class RevolvedSurface
    {
        /// <summary>
        /// The generatrix revolved a full turn about the axis through origin, as a B-spline face
        /// entry for STEP with the given sense.
        /// </summary>
        internal static DatumEntry ToNurbsSurface(ICurve generatrix, Point3D origin, Vector3D axis, bool sense)
        {
            var surface = new RevolvedSurface(generatrix, origin, axis, new Interval(0, 2 * Math.PI));
            Point4D[,] net = surface.ControlPoints;
            var points = new List<List<Shipment>>();
            for (int i = 0; i < net.GetLength(0); i++)
            {
                var row = new List<Shipment>();
                for (int j = 0; j < net.GetLength(1); j++)
                {
                    Point4D p = net[i, j];
                    // The control points are homogeneous, so dividing by W gives the position. For
                    // example, (2, 0, 4, 2) becomes (1, 0, 2) with weight 2.
                    row.Add(new Shipment(p.X / p.W, p.Y / p.W, p.Z / p.W, p.W));
                }
                points.Add(row);
            }
            var entry = new DatumEntry();
            entry.CreateBSplineSurface(surface.DegreeU, surface.DegreeV, new List<double>(surface.KnotVectorU), new List<double>(surface.KnotVectorV), points);
            entry.ForceSense(sense);
            return entry;
        }
    }
}
