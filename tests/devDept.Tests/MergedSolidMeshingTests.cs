using System;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Meshing;
using Xunit;

namespace devDept.Tests
{
    public class MergedSolidMeshingTests
    {
        [Fact]
        public void ABoredBoxMergedWithTheCylinderInItsBoreIsMeshedWholeEachBodyOfItsMaterial()
        {
            // An aluminium box 10 x 10 x 10 bored r 3 through, the bore filled by a copper cylinder, merged with their faces
            // kept (the bore's wall inside, tagged 0) and meshed at 1: the box's 1000 cubes, the copper ones within the grid's
            // step of the cylinder's 90π (32 cube centres a layer inside r 3: 320).
            var materials = new MaterialKeyedCollection { Material.Aluminium, Material.Copper };
            Brep bore = Brep.CreateCylinder(3, 10);
            bore.Translate(5, 5, 0);
            Brep box = Brep.Difference(Brep.CreateBox(10, 10, 10), bore).Single();
            box.MaterialName = "Aluminium";
            Brep pin = Brep.CreateCylinder(3, 10);
            pin.Translate(5, 5, 0);
            pin.MaterialName = "Copper";
            var mesher = new VolumeMesher(new[] { Brep.MergeAndKeepFaces(new[] { box, pin }, materials) }, 1, materials);
            mesher.DoWork();

            var cubes = mesher.Result.Elements.GroupBy(e => e.Material.Name).ToDictionary(g => g.Key, g => g.Count() / 5);
            Assert.Equal(new[] { "Aluminium", "Copper" }, cubes.Keys.OrderBy(k => k));
            Assert.Equal(1000, cubes["Aluminium"] + cubes["Copper"]);
            Assert.InRange(cubes["Copper"], 90 * Math.PI - 60 * Math.PI / 2, 90 * Math.PI + 60 * Math.PI / 2);
        }
    }
}
