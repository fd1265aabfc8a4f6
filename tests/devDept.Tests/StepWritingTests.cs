using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class StepWritingTests
    {
        // The node of a block named with spaces is named with underscores; its shape representation
        // is written all the same, as for a block named so in the first place.
        [Fact]
        public void ABlockWhoseNameHasSpacesIsWrittenAsTheOneWithoutThem()
        {
            string Write(string blockName)
            {
                var document = new DesignDocument();
                var block = new Block(blockName);
                block.Entities.Add(Brep.CreateBox(5, 5, 5));
                document.Blocks.Add(block);
                document.Entities.Add(new BlockReference(new Point3D(50, 0, 0), blockName, 0));
                var file = new MemoryStream();
                new WriteSTEP(document, file).DoWork();
                return Encoding.ASCII.GetString(file.ToArray());
            }

            string spaced = Write("My Part"), plain = Write("My_Part");

            var records = Regex.Matches(spaced, @"^#\d+=([A-Z_0-9]*)", RegexOptions.Multiline).Select(m => m.Groups[1].Value);
            Assert.Equal(Regex.Matches(plain, @"^#\d+=([A-Z_0-9]*)", RegexOptions.Multiline).Select(m => m.Groups[1].Value), records);
        }
    }
}
