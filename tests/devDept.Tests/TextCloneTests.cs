/*
 * Cloning a Text must carry its style name, Titles, over to the copy.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class TextCloneTests
    {
        [Fact]
        public void ACopiedTextKeepsItsTextStyle()
        {
            var text = new Text(new Point3D(1, 2), "HI", 10, Text.alignmentType.BaselineLeft, "Titles");
            Assert.Equal("Titles", ((Text)text.Clone()).StyleName);
        }
    }
}
