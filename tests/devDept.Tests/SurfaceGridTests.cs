using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The parameter grid that the trimmed-surface tessellator splits and cuts against the trim region.</summary>
    public class SurfaceGridTests
    {
        [Fact]
        public void GridSidesListEveryDividerWholeAtAnyDepth()
        {
            var root = new IntervalNode(new Interval(0, 1), new Interval(0, 1));
            root.Split(Axis.U, 0.5);
            root.low.Split(Axis.V, 0.5);
            // This split cuts the nested divider below it in two.
            root.low.high.Split(Axis.U, 0.25);
            SegmentNode nested = root.low.low.corner0;

            Assert.Equal(new[] { root.corner3, root.corner2, nested, root.low.high.low.corner1, root.low.corner1, root.corner1, root.corner0 },
                root.GetCorners());
        }
    }
}
