using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>The passes that face a rectangle flat: straight lines along X, a step over apart.</summary>
    internal static class Face2D
    {
        /// <summary>
        /// Lines along X at the height <paramref name="z"/> across the rectangle from <paramref name="min"/>
        /// to <paramref name="max"/> drawn in by <paramref name="boundaryOffset"/> on every side, the first
        /// <paramref name="start"/> above its bottom edge and the next ones a step over apart up to its top
        /// edge. Climb and conventional milling run every line the same way (towards -X and +X); mixed
        /// milling goes back and forth.
        /// </summary>
        internal static MachiningPass[] GetLinePasses(Point2D min, Point2D max, double start, double stepOver, double z, cutDirectionType direction, double boundaryOffset)
        {
            double left = min.X + boundaryOffset, right = max.X - boundaryOffset;
            double bottom = min.Y + boundaryOffset, top = max.Y - boundaryOffset;
            var passes = new List<MachiningPass>();
            if (right <= left || stepOver <= 0)
                return passes.ToArray();
            bool forward = direction != cutDirectionType.Climb;
            for (double y = bottom + start; y <= top + 1e-9; y += stepOver)
            {
                Point3D a = new Point3D(left, y, z), b = new Point3D(right, y, z);
                passes.Add(new ClosedPolyline(forward ? new[] { a, b } : new[] { b, a }));
                if (direction == cutDirectionType.Mixed)
                    forward = !forward;
            }
            return passes.ToArray();
        }
    }
}
