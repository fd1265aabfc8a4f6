using System;
using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public partial class HiddenLinesView
    {
        /// <summary>
        /// Sorts facets against the rectangle X <paramref name="xMin"/>..<paramref name="xMax"/>, Y
        /// <paramref name="yMin"/>..<paramref name="yMax"/> of the view: <paramref name="overlapping"/>
        /// gets those whose box on the screen meets it, <paramref name="outside"/> those whose box
        /// reaches beyond it, so a facet across the border is in both. Facet f is the vertices 3f,
        /// 3f+1 and 3f+2; <paramref name="toScreen"/> (rows of X, Y; the fourth column the
        /// translation) takes them to the screen.
        /// </summary>
        internal static void SplitFacetsByRectangle(double xMin, double xMax, double yMin, double yMax, ProjectedVertex[] vertices, double[,] toScreen,
            IList<int> facets, out List<int> overlapping, out List<int> outside)
        {
            overlapping = new List<int>();
            outside = new List<int>();
            if (facets == null)
                return;
            foreach (int facet in facets)
            {
                double left = double.MaxValue, right = double.MinValue, bottom = double.MaxValue, top = double.MinValue;
                for (int corner = 3 * facet; corner < 3 * facet + 3; corner++)
                {
                    ProjectedVertex v = vertices[corner];
                    double x = toScreen[0, 0] * v.X + toScreen[0, 1] * v.Y + toScreen[0, 2] * v.Z + toScreen[0, 3];
                    double y = toScreen[1, 0] * v.X + toScreen[1, 1] * v.Y + toScreen[1, 2] * v.Z + toScreen[1, 3];
                    left = Math.Min(left, x);
                    right = Math.Max(right, x);
                    bottom = Math.Min(bottom, y);
                    top = Math.Max(top, y);
                }
                if (left <= xMax && right >= xMin && bottom <= yMax && top >= yMin)
                    overlapping.Add(facet);
                if (left < xMin || right > xMax || bottom < yMin || top > yMax)
                    outside.Add(facet);
            }
        }
    }
}
