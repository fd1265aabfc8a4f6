/*
 * Feeds short Nastran bulk-data texts to the reader and checks the one FemMesh it yields: element
 * and property cards, case-control load and constraint selections, and large-field and fixed-width
 * layouts. Every test goes through ReadSingleMesh, so a text the reader cannot turn into exactly
 * one entity fails there.
 */
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Translators;
using Xunit;

namespace devDept.Tests
{
    public class NastranReadingTests
    {
        /// <summary>
        /// Encodes the text as ASCII into a memory stream and runs the reader; a false Result fails
        /// with the reader's Log as the message, and Assert.Single fails on zero or several
        /// entities.
        /// </summary>
        private static FemMesh ReadSingleMesh(string text)
        {
            var reader = new ReadNastran(new MemoryStream(Encoding.ASCII.GetBytes(text)));
            reader.DoWork();
            Assert.True(reader.Result, reader.Log);
            return (FemMesh)Assert.Single(reader.Entities);
        }

        /// <summary>
        /// Free-field cards: grids 1 and 2 lie 2 apart on x, PROD 3 gives material 7 an area of
        /// 4.5, and CROD 10 joins the two grids through property 3.
        /// </summary>
        private const string TwoGridsAndARod =
            "GRID,1,,0.,0.,0.\n" +
            "GRID,2,,2.,0.,0.\n" +
            "MAT1,7,2.1E+5,,0.3,7.85E-9\n" +
            "PROD,3,7,4.5\n" +
            "CROD,10,3,1,2\n";

        [Fact]
        public void AConrodIsATrussOnItsTwoGridsWithItsMaterialAndArea()
        {
            // CONROD carries the grids, material and area on the element card itself, with no PROD
            // card.
            var mesh = ReadSingleMesh(
                "GRID,1,,0.,0.,0.\n" +
                "GRID,2,,2.,0.,0.\n" +
                "MAT1,7,2.1E+5,,0.3,7.85E-9\n" +
                "CONROD,10,1,2,7,4.5\n");

            var truss = Assert.IsType<Truss>(Assert.Single(mesh.Elements));
            Assert.Equal(4.5, truss.SectionArea);
            Assert.Equal("Material 7", truss.Material.Name);
            Assert.Equal(2.0, mesh.Vertices[truss.Connection[0]].DistanceTo(mesh.Vertices[truss.Connection[1]]), 9);
        }

        [Fact]
        public void ACaseControlLoadThatNamesAForceSetAppliesItsForces()
        {
            // No LOAD card: "LOAD = 2" selects the FORCE cards of set 2 themselves.
            var mesh = ReadSingleMesh("LOAD = 2\n" + TwoGridsAndARod + "FORCE,2,2,,10.,1.,0.,0.\n");

            // FORCE set 2 on grid 2 has magnitude 10 along (1, 0, 0), so the node at x = 2 carries
            // (10, 0, 0).
            var loaded = mesh.Vertices.Cast<Node>().Single(n => n.Loaded);
            Assert.Equal(2.0, loaded.X);
            Assert.Equal(new[] { 10.0, 0.0, 0.0 }, loaded.Load);
        }

        [Fact]
        public void AnSpcaddOfAnSpc1SetRestrainsTheGridsTheSpc1Names()
        {
            // SPC = 5 selects SPCADD 5, which gathers SPC1 set 1; that card fixes components 123
            // on grid 1, the node at the origin.
            var mesh = ReadSingleMesh("SPC = 5\n" + TwoGridsAndARod + "SPCADD,5,1\n" + "SPC1,1,123,1\n");

            var restrained = mesh.Vertices.Cast<Node>().Single(n => n.Restrained);
            Assert.Equal(0.0, restrained.X);
            Assert.Equal(new[] { true, true, true }, restrained.Restraints);
        }

        [Fact]
        public void LargeFieldGridCardsKeepTheirSixteenCharacterFields()
        {
            // Each GRID* line has an eight-column name and sixteen-column fields for ID, a blank,
            // X and Y; the line starting with * continues it with Z.
            var mesh = ReadSingleMesh(
                "GRID*   " + "1".PadLeft(16) + "".PadLeft(16) + "0.".PadLeft(16) + "0.".PadLeft(16) + "\n" +
                "*       " + "0.".PadLeft(16) + "\n" +
                "GRID*   " + "2".PadLeft(16) + "".PadLeft(16) + "1234.5".PadLeft(16) + "-2.5".PadLeft(16) + "\n" +
                "*       " + "0.75".PadLeft(16) + "\n" +
                "MAT1,7,2.1E+5,,0.3,7.85E-9\n" +
                "PROD,3,7,4.5\n" +
                "CROD,10,3,1,2\n");

            var far = mesh.Vertices.Single(v => v.X != 0);
            Assert.Equal(1234.5, far.X);
            Assert.Equal(-2.5, far.Y);
            Assert.Equal(0.75, far.Z);
        }

        [Fact]
        public void AFixedFieldThatFillsItsColumnsBeforeTheContinuationPlusKeepsItsLastDigit()
        {
            // The Z field of grid 2 is filled by all eight characters of 1.234567, with the +
            // right after it, so the last digit must not be lost to the continuation mark.
            var mesh = ReadSingleMesh(
                "GRID    " + "1".PadLeft(8) + "".PadLeft(8) + "0.".PadLeft(8) + "0.".PadLeft(8) + "0.".PadLeft(8) + "\n" +
                "GRID    " + "2".PadLeft(8) + "".PadLeft(8) + "0.".PadLeft(8) + "0.".PadLeft(8) + "1.234567" + "+\n" +
                "MAT1,7,2.1E+5,,0.3,7.85E-9\n" +
                "PROD,3,7,4.5\n" +
                "CROD,10,3,1,2\n");

            Assert.Equal(1.234567, mesh.Vertices.Max(v => v.Z), 12);
        }
    }
}
