using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace FendeVio.Core.Metadata.Generators
{
    public static class LinearPathExtensions
    {
        public static LinearPath CreatePathFromLeftRightPoints(
            this LinearPath path,
            List<Point3D> leftPoints,
            List<Point3D> rightPoints
        )
        {
            // Assuming both leftPoints and rightPoints are ordered and aligned
            if (leftPoints.Count == 1 && rightPoints.Count == 1)
            {
                // A single pair becomes an open two-point segment, not a closed outline.
                return new LinearPath(
                    new Point3D[] { leftPoints[0], rightPoints[0] }
                );
            }
            else if (leftPoints.Count == 0 || rightPoints.Count == 0)
            {
                // When either row is empty, the incoming path is returned unchanged, which may be
                // null.
                return path;
            }
            else if (leftPoints.Count <= 1 && rightPoints.Count <= 1)
            {
                return path;
            }
            List<Point3D> leftPointLists = leftPoints.ToList();
            List<Point3D> rightPointLists = rightPoints.ToList();

            List<Point3D> finalPointList = new List<Point3D>();

            // Reverse a copy so the caller's right list keeps its order. The outline runs from the
            // last right point back to the first, then along the left row. For right [R1,R2] and
            // left [L1,L2] it gives R2,R1,L1,L2,R2.
            rightPointLists.Reverse();

            // Add the right points in reverse order
            foreach (Point3D point in rightPointLists)
            {
                finalPointList.Add(point);
            }
            // Add the left points
            foreach (Point3D point in leftPointLists)
            {
                finalPointList.Add(point);
            }
            // Close the path with the first reversed right point
            finalPointList.Add(rightPointLists.First());

            return new LinearPath(finalPointList);
        }

        /// <summary>Returns the maximum Y value of all vertex points</summary>
        public static double GetMaxY(this LinearPath path)
        {
            if (path == null) return 0;
            // Regenerate with tolerance 0.01 to fill the vertices. This changes the passed path.
            if (path.Vertices == null)
                path.Regen(0.01);

            // Zero here can't be told apart from a real zero Y.
            if (path.Vertices == null || !path.Vertices.Any())
                return 0;

            return path.Vertices.Max(v => v.Y);
        }

        /// <summary>Returns the minimum Y value of all vertex points</summary>
        public static double GetMinY(this LinearPath path)
        {
            if (path == null) return 0;
            if (path.Vertices == null)
                path.Regen(0.01);

            if (path.Vertices == null || !path.Vertices.Any())
                return 0;

            return path.Vertices.Min(v => v.Y);
        }
    }
}
