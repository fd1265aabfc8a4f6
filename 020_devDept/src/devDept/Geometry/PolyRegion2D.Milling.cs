using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public partial class PolyRegion2D
    {
        /// <summary>The region of a plane region's contours (in XY), each turned into a polygon within the tolerance and turning by no more than the angle (radians) from one side to the next.</summary>
        public PolyRegion2D(Region region, double tolerance, double angle)
            : this(region.ContourList.Select(c => new Polygon2D(c.ConvertToLinearPath(tolerance, Utility.RadToDeg(angle)).Vertices)), true)
        {
        }
    }
}
