/*
 * Exercises the mesh connectivity helpers on inputs small enough to check by hand. Elements packs
 * a flat index list into a MatrixView. Values and Slice copy an ElementCollector back into a uint
 * array, so each result compares as a plain array. Each test builds its own inputs and shares no
 * state with the others.
 */
using Xunit;

namespace devDept.Tests
{
    public class MeshConnectivityTests
    {
        /// <summary>
        /// Indices fill rows of width entries in row order, so width 3 with 0,1,2,1,3,2 gives the
        /// rows 0-1-2 and 1-3-2; the row count is the integer quotient.
        /// </summary>
        private static MatrixView Elements(uint width, params uint[] indices)
        {
            var elements = new MatrixView();
            elements.SetSize(width, (uint)indices.Length / width);
            for (uint i = 0; i < indices.Length; i++)
                elements.SetAt(i, indices[i]);
            return elements;
        }

        [Fact]
        public void TransposeListsTheElementsOfEachNodeAndAdjacencyItsNeighbours()
        {
            // Two triangles sharing the edge 1-2.
            MatrixView triangles = Elements(3, 0, 1, 2, 1, 3, 2);
            var starts = new ElementCollector();
            var items = new ElementCollector();

            // Starts holds per-node offsets into items. Nodes 0 to 3 lie in 1, 2, 2 and 1
            // elements, giving running sums 0,1,3,5,6. Items then lists element 0 for node 0,
            // elements 0 and 1 for nodes 1 and 2, and element 1 for node 3.
            Assert.Equal(0, ConnectivityOps.Transpose(triangles, starts, items, true));
            Assert.Equal(new uint[] { 0, 1, 3, 5, 6 }, Values(starts));
            Assert.Equal(new uint[] { 0, 0, 1, 0, 1, 1 }, Values(items));

            var offsets = new ElementCollector();
            var neighbours = new ElementCollector();
            Assert.Equal(0, ConnectivityOps.BuildAdjacency(triangles, offsets, neighbours));
            // Node 1 touches 0, 2 and 3; node 0 only 1 and 2.
            Assert.Equal(new uint[] { 0, 2, 5, 8, 10 }, Values(offsets));
            // Offsets 0,2,5,8,10 give nodes 0 to 3 two, three, three and two neighbours; each
            // node's run is the half-open range between consecutive offsets.
            Assert.Equal(new uint[] { 1, 2 }, Slice(neighbours, 0, 2));
            Assert.Equal(new uint[] { 0, 2, 3 }, Slice(neighbours, 2, 5));
        }

        [Fact]
        public void SparseSlotArrayReusesFreedSlotsAndCompactsTheRest()
        {
            var points = new SparseSlotArray(2);
            for (uint i = 0; i < 5; i++)
                Assert.Equal(i, points.Append(new double[] { i, 10 * i }));
            // After MarkUsed on slots 1 and 3, those slots are no longer active and CountUsed
            // drops from 5 to 3.
            points.MarkUsed(1);
            points.MarkUsed(3);
            Assert.False(points.IsActive(3));
            Assert.Equal(3u, points.CountUsed());

            // The last freed slot is taken first.
            Assert.Equal(3u, points.Append(new double[] { 7, 70 }));
            points.MarkUsed(3);

            // With slots 1 and 3 inactive, Compact keeps 0, 2 and 4 in order and sends them to 0,
            // 1 and 2. Dropped slots map to uint.MaxValue, so (4, 40) ends in slot 2.
            var remap = new ElementCollector();
            Assert.Equal(3u, points.Compact(remap));
            Assert.Equal(new uint[] { 0, uint.MaxValue, 1, uint.MaxValue, 2 }, Values(remap));
            Assert.Equal(new double[] { 4, 40 }, points.PointAt(2));
        }

        [Fact]
        public void PairSelectionTakesAnEdgeMetFromItsOtherSideAsItsReflection()
        {
            var selection = new PairSelection(false);
            Assert.True(selection.Mark(new EdgeKey(4, 7), true));
            // The same edge the other way round is no new pair, but its reflection.
            Assert.True(selection.Mark(new EdgeKey(7, 4), true));
            Assert.Single(selection.GetPairs());
            // GetPairs holds one entry for the edge, while GetPairCount counts both directions,
            // giving 2.
            Assert.Equal(2u, selection.GetPairCount());
            Assert.True(selection.IsMarked(new EdgeKey(7, 4)));
            // A key whose ends are one vertex is no edge.
            Assert.False(selection.Mark(new EdgeKey(5, 5), true));
        }

        [Fact]
        public void AStraightLineIsCutIntoSegmentsOfTheSizeAskedFor()
        {
            var frame = new CoordinateFrame();
            // Two points of three coordinates; value 3 is point 1's first coordinate, placing the
            // points at the origin and at (10, 0, 0).
            frame.SetSize(3, 2);
            frame.SetAt(3, 10.0);
            var mesh = new ElementCollector();

            // Length 10 in 4 steps: sizes 2.5 at both ends, three new points between.
            Assert.Equal(0, SolverHelpers.ComputeSlopeRatio(frame, 0, 1, 4, mesh));
            // The new points are appended as 2, 3 and 4 at x 2.5, 5 and 7.5, and mesh lists the
            // chain 0 through them to 1.
            Assert.Equal(new uint[] { 0, 2, 3, 4, 1 }, Values(mesh));
            Assert.Equal(new double[] { 2.5, 0, 0 }, frame.PointAt(2));
            Assert.Equal(new double[] { 7.5, 0, 0 }, frame.PointAt(4));
        }

        [Fact]
        public void WeightRelaxerCountsTheElementsOfTheAskedSizeAMeshHolds()
        {
            // A regular tetrahedron of edge 2 sqrt 2, sizes sqrt 2 at its points: 8 elements.
            var points = new SparseSlotArray(3);
            points.Append(new double[] { 1, 1, 1 });
            points.Append(new double[] { 1, -1, -1 });
            points.Append(new double[] { -1, 1, -1 });
            points.Append(new double[] { -1, -1, 1 });
            MatrixView elements = Elements(4, 0, 1, 3, 2);
            var sizes = new CopyMode(4);
            for (uint i = 0; i < 4; i++)
                sizes.SetAt(i, System.Math.Sqrt(2.0));
            var mesh = new ModelSource2(points, elements, new BufferPair(sizes, new OrderTag(3)));
            Assert.Equal(1.0, mesh.QualityOf(0), 9);

            uint count = 0;
            Assert.Equal(0, new WeightRelaxer(mesh).ComputeMetric(0.0, new Options(), ref count));
            Assert.Equal(8u, count);
        }

        [Fact]
        public void ElementSolverGivesANewPointTheSizeInterpolatedInTheElementHoldingIt()
        {
            // A tetrahedron with sizes 1 to 4 at its corners and a new point at its centroid.
            var frame = new CoordinateFrame();
            frame.SetSize(3, 5);
            double[] coordinates = { 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0.25, 0.25, 0.25 };
            for (uint i = 0; i < coordinates.Length; i++)
                frame.SetAt(i, coordinates[i]);
            MatrixView elements = Elements(4, 0, 1, 2, 3);
            var targets = new ElementCollector(5);
            for (uint i = 0; i < 4; i++)
                targets.SetAt(i, i);
            // uint.MaxValue marks the centroid as the one point without a target of its own, and
            // skin names it as the point to solve.
            targets.SetAt(4, uint.MaxValue);
            var sizes = new CopyMode(5);
            for (uint i = 0; i < 4; i++)
                sizes.SetAt(i, i + 1);
            var skin = new ElementCollector();
            skin.Append(4);

            Assert.Equal(0, ElementSolver.Solve(frame, elements, Elements(4, 0, 1, 2, 3), targets, sizes, skin, false));
            // The centroid's barycentric weights are all 0.25, so its size is (1 + 2 + 3 + 4) / 4
            // = 2.5.
            Assert.Equal(2.5, sizes.ValueAt(4), 9);
        }

        private static uint[] Values(ElementCollector items) => Slice(items, 0, items.Length());

        /// <summary>
        /// Copies the half-open range from start up to, but not including, end.
        /// </summary>
        private static uint[] Slice(ElementCollector items, uint start, uint end)
        {
            var values = new uint[end - start];
            for (uint i = start; i < end; i++)
                values[i - start] = items.ValueAt(i);
            return values;
        }
    }
}
