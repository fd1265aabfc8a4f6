using System;
using System.Linq;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// The four sectors two crossing lines make round the point where they meet, as the hands of a
    /// clock: the angle tool dimensions the sector the user clicks in.
    /// </summary>
    public class VectorClock
    {
        private readonly double[] hands;

        /// <summary>The sectors of the two segments' lines: their four directions from the crossing.</summary>
        public VectorClock(Segment2D first, Segment2D second)
        {
            double a = Math.Atan2(first.P1.Y - first.P0.Y, first.P1.X - first.P0.X);
            double b = Math.Atan2(second.P1.Y - second.P0.Y, second.P1.X - second.P0.X);
            hands = new[] { a, a + Math.PI, b, b + Math.PI }.Select(Normalize).OrderBy(h => h).ToArray();
        }

        /// <summary>
        /// The sector (its start and end angles, counterclockwise) that the offset from the
        /// crossing points into, and its index counterclockwise from the angle 0.
        /// </summary>
        public Interval Locate(Point2D offset, out int index)
        {
            double angle = Normalize(Math.Atan2(offset.Y, offset.X));
            index = hands.Length - 1;
            for (int i = 0; i < hands.Length - 1; i++)
            {
                if (angle >= hands[i] && angle < hands[i + 1])
                {
                    index = i;
                    return new Interval(hands[i], hands[i + 1]);
                }
            }
            // Past the last hand, or before the first: the sector that goes round through 0.
            return new Interval(hands[hands.Length - 1], hands[0] + 2 * Math.PI);
        }

        private static double Normalize(double angle)
        {
            angle %= 2 * Math.PI;
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }
    }
}
