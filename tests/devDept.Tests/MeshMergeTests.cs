/*
 * Checks that merging a textured surface into one without texture carries the texture coordinates
 * across and keeps the merged triangles' texture indices in range.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class MeshMergeTests
    {
        [Fact]
        public void ATexturedSurfaceMergedIntoAnUntexturedOneKeepsItsTextureCoordinates()
        {
            // The bottom surface of a layer has no texture yet; the top one is textured.
            Mesh bottom = Utility.Triangulate(Grid(0), Mesh.natureType.RichSmooth);
            Mesh top = Utility.Triangulate(Grid(10), Mesh.natureType.RichSmooth);
            top.ApplyMaterial("Sand", textureMappingType.Cubic, 1, 1);
            int bottomTriangles = bottom.Triangles.Length;

            bottom.MergeWith(top, false, true);

            Assert.Equal(top.TextureCoords, bottom.TextureCoords);
            // Triangles past the bottom's original count came from top; each one's T3 must index
            // into the merged texture coordinates.
            Assert.All(bottom.Triangles.Skip(bottomTriangles).Cast<RichSmoothTriangle>(),
                t => Assert.InRange(t.T3, 0, bottom.TextureCoords.Length - 1));
        }

        /// <summary>
        /// Builds a 4 x 4 grid of 16 points whose height rises 0.1 per step in x, starting from z.
        /// </summary>
        private static List<Point3D> Grid(double z)
        {
            var points = new List<Point3D>();
            for (int i = 0; i <= 3; i++)
                for (int j = 0; j <= 3; j++)
                    points.Add(new Point3D(i, j, z + 0.1 * i));
            return points;
        }
    }
}
