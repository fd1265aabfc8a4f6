using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Xunit;

namespace devDept.Tests
{
    public class MateTests
    {
        [Fact]
        public void ConcentricMateMovesTheFreePartOntoTheFixedPartsAxis()
        {
            var shaft = new BlockReference(new Translation(0, 0, 0), "shaft") { IsFixed = true };
            var bush = new BlockReference(new Translation(3, 4, 1) * new Rotation(0.2, Vector3D.AxisX), "bush");
            // Both parts have a cylinder along their own Z through their own origin.
            var onShaft = new CylindricalConstraintData(shaft, Plane.XY, 1);
            var onBush = new CylindricalConstraintData(bush, Plane.XY, 2);
            var mates = new List<Mate> { new ConcentricMate(onShaft, onBush) };

            var solver = new SketchSolver();
            new MateIndex(mates).CollectConnected(solver, new List<BlockReference>(), new List<Mate>(), shaft);
            Assert.Equal(solveFailureType.Success, solver.Solve());
            bush.GetTransform().Write();

            // The bush's axis is the shaft's: its origin on Z, its Z along Z.
            var center = bush.Transformation * Point3D.Origin;
            Assert.Equal(0, center.X, 6);
            Assert.Equal(0, center.Y, 6);
            var axis = bush.Transformation * Vector3D.AxisZ;
            Assert.Equal(1, axis.Z, 6);
            // The shaft, fixed, stays.
            Assert.Equal(Point3D.Origin, shaft.Transformation * Point3D.Origin);
        }

        [Fact]
        public void CoincidentMatePutsACircleOfTheCylindersRadiusOnItsSurface()
        {
            var shaft = new BlockReference(new Translation(0, 0, 0), "shaft") { IsFixed = true };
            // The ring's circle faces down the shaft (the unflipped cylinder-circle mate wants the
            // axes opposed) and already lies on its surface, 1 up the axis.
            var ring = new BlockReference(new Translation(0, 0, 1) * new Rotation(Math.PI, Vector3D.AxisX), "ring");
            var onShaft = new CylindricalConstraintData(shaft, Plane.XY, 2);
            var onRing = new CircleConstraintData(ring, Plane.XY, 2);
            var mates = new List<Mate> { new CoincidentMate(onShaft, onRing) };

            var solver = new SketchSolver();
            new MateIndex(mates).CollectConnected(solver, new List<BlockReference>(), new List<Mate>(), shaft);
            Assert.Equal(solveFailureType.Success, solver.Solve());
            ring.GetTransform().Write();

            // A circle as wide as the cylinder lies on its surface only round its axis: it stays.
            var center = ring.Transformation * Point3D.Origin;
            Assert.Equal(0, Math.Sqrt(center.X * center.X + center.Y * center.Y), 6);
        }

        [Fact]
        public void DistanceMateHoldsTheTypedGapAndUndoPutsThePartBack()
        {
            var block = new Block("assembly");
            var floor = new BlockReference(new Translation(0, 0, 0), "floor") { IsFixed = true };
            var plate = new BlockReference(new Translation(1, 2, 5), "plate");
            block.Entities.Add(floor);
            block.Entities.Add(plate);
            var mate = new DistanceMate(new PlanarConstraintData(floor, Point3D.Origin, Vector3D.AxisZ), new PlanarConstraintData(plate, Point3D.Origin, Vector3D.AxisZ));
            // It starts at the gap the parts have.
            Assert.Equal(5, mate.Distance, 6);

            mate.ChangeDistance(2);
            Assert.True(block.AddMate(mate, true, true));
            Assert.Equal(2, (plate.Transformation * Point3D.Origin).Z, 6);
            Assert.Equal(1, (plate.Transformation * Vector3D.AxisZ).Z, 6);

            block.UndoAddMate(mate);
            Assert.Empty(block.MatesList);
            Assert.Equal(5, (plate.Transformation * Point3D.Origin).Z, 6);
        }

        [Fact]
        public void DraggingAComponentTakesItsMatedPartAlong()
        {
            var block = new Block("assembly");
            var plate = new BlockReference(new Translation(0, 0, 0), "plate");
            var cover = new BlockReference(new Translation(1, 2, 5), "cover");
            block.Entities.Add(plate);
            block.Entities.Add(cover);
            Assert.Equal(12, block.DegreesOfFreedom);
            Assert.True(block.AddMate(new DistanceMate(new PlanarConstraintData(plate, Point3D.Origin, Vector3D.AxisZ), new PlanarConstraintData(cover, Point3D.Origin, Vector3D.AxisZ)), true, true));
            Assert.Equal(9, block.DegreesOfFreedom);

            // The plate goes 3 up under the mouse; the cover keeps its gap of 5 above it.
            Assert.Equal(solveFailureType.Success, block.SolveWithDrag(plate, null, new Point3D(0, 0, 0), new Point3D(0, 0, 3), dragType.Free));
            Assert.Equal(3, (plate.Transformation * Point3D.Origin).Z, 5);
            Assert.Equal(8, (cover.Transformation * Point3D.Origin).Z, 5);
            Assert.False(plate.IsFixed);
        }
    }
}
