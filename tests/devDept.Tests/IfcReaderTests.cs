using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class IfcReaderTests
    {
        // A box and a mesh written as IFC read back: the building they stand in comes back as the
        // spatial structure, each element is reached, and its body representation is left out, as
        // the identifiers the reader takes are hidden strings.
        [Fact]
        public void A_box_and_a_mesh_written_as_ifc_read_back_to_their_building_and_elements()
        {
            var document = new DesignDocument();
            document.Entities.Add(Brep.CreateBox(2, 3, 4));
            document.Entities.Add(new Mesh(new[] { Point3D.Origin, new Point3D(1, 0, 0), new Point3D(0, 1, 0) }, new[] { new IndexTriangle(0, 1, 2) }));
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ifc");
            try
            {
                new WriteIFC(document, path).DoWork();
                var reader = new ReadIFC(new MemoryStream(File.ReadAllBytes(path)));

                reader.DoWork();

                Assert.True(reader.Result);
                IfcContainer building = reader.Containers.Values.Single();
                Assert.Contains("Building", building.Identification.Values);
                Assert.Contains(building.GUID, File.ReadAllText(path));
                Assert.Equal(2, Regex.Matches(reader.Log, "Body.*IFCPRODUCTDEFINITIONSHAPE").Count);
                Assert.Empty(reader.Entities);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
