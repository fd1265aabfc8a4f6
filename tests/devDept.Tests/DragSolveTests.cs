using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Xunit;

namespace devDept.Tests
{
    public class DragSolveTests
    {
        // A block at (2, 3, 6) whose bottom face (2 under its origin) lies 4 over a fixed floor: dragged along the floor
        // it follows the mouse; dragged also upwards it slides as far as the gap lets it.
        [Fact]
        public void ABlockMatedToAFixedFloorIsDraggedAsFarAsTheMateLets()
        {
            var assembly = new Block("assembly");
            var floor = new BlockReference(new Translation(0, 0, 0), "floor") { IsFixed = true };
            var block = new BlockReference(new Translation(2, 3, 6), "block");
            assembly.Entities.Add(floor);
            assembly.Entities.Add(block);
            var mate = new DistanceMate(new PlanarConstraintData(floor, Point3D.Origin, Vector3D.AxisZ), new PlanarConstraintData(block, new Point3D(0, 0, -2), Vector3D.AxisZ));
            Assert.Equal(4, mate.Distance, 9);
            Assert.True(assembly.AddMate(mate, true, true));

            Assert.Equal(solveFailureType.Success, assembly.SolveWithDrag(block, null, Point3D.Origin, new Point3D(1, 0, 0), dragType.Free));
            AssertAt(new Point3D(3, 3, 6), block);
            Assert.Equal(solveFailureType.Success, assembly.SolveWithDrag(block, null, Point3D.Origin, new Point3D(5, 1, 3), dragType.Free));
            AssertAt(new Point3D(8, 4, 6), block);
            Assert.Equal(1, (block.Transformation * Vector3D.AxisZ).Z, 6);
        }

        private static void AssertAt(Point3D expected, BlockReference component)
        {
            Point3D at = component.Transformation * Point3D.Origin;
            Assert.True(at.DistanceTo(expected) < 1e-6, $"at {at}");
        }
    }
}
