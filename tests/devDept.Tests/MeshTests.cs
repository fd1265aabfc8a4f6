using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class MeshTests
    {
        [Fact]
        public void BoreholeCylinderAsTheStratigraphyMakesIt()
        {
            // 027 draws a borehole as Mesh.CreateCylinder(radius, top, bottom, 50).
            var top = new Point3D(10, 20, 100);
            var bottom = new Point3D(10, 20, 60);
            Mesh cylinder = Mesh.CreateCylinder(0.5, top, bottom, 50);

            // two rings of 50 vertices, 50 quads on the side and a fan of 48 triangles per cap
            Assert.Equal(100, cylinder.Vertices.Length);
            Assert.Equal(100 + 2 * 48, cylinder.Triangles.Length);
            Assert.True(cylinder.IsClosed);
            Assert.Equal(60, cylinder.BoxMin.Z, 9);
            Assert.Equal(100, cylinder.BoxMax.Z, 9);
            Assert.Equal(9.5, cylinder.BoxMin.X, 9);
            Assert.Equal(10.5, cylinder.BoxMax.X, 9);
            Assert.InRange(cylinder.BoxMax.Y, 20.49, 20.5 + 1e-9);
            // the triangles face outwards: the enclosed volume is positive and close to pi r^2 h
            double volume = Volume(cylinder);
            Assert.InRange(volume, 0.99 * Math.PI * 0.25 * 40 * (50 * Math.Sin(2 * Math.PI / 50) / (2 * Math.PI)), Math.PI * 0.25 * 40);
        }

        private static double Volume(Mesh m)
        {
            double v = 0;
            foreach (var t in m.Triangles)
            {
                Point3D a = m.Vertices[t.V1], b = m.Vertices[t.V2], c = m.Vertices[t.V3];
                v += Vector3D.Dot(a.AsVector, Vector3D.Cross(b.AsVector, c.AsVector)) / 6;
            }
            return v;
        }

        private static List<Point3D> Grid(double z, int n)
        {
            var points = new List<Point3D>();
            for (int i = 0; i <= n; i++)
                for (int j = 0; j <= n; j++)
                    points.Add(new Point3D(i, j, z + 0.1 * i));
            return points;
        }

        [Fact]
        public void TerrainLayerIsTriangulatedMergedTexturedAndSectioned()
        {
            // 028 builds a stratum: the top and the bottom surfaces are triangulated from survey
            // points, merged, textured with the layer's material and cut by the section plane.
            Mesh top = Utility.Triangulate(Grid(10, 4), Mesh.natureType.RichSmooth);
            Mesh bottom = Utility.Triangulate(Grid(0, 4), Mesh.natureType.RichSmooth);
            Assert.Equal(25, top.Vertices.Length);
            Assert.Equal(32, top.Triangles.Length);
            Assert.All(top.Triangles, t => Assert.True(Vector3D.Cross(top.Vertices[t.V2] - top.Vertices[t.V1], top.Vertices[t.V3] - top.Vertices[t.V1]).Z > 0));

            Mesh layer = (Mesh)bottom.Clone();
            layer.MergeWith(top, true, true);
            Assert.Equal(50, layer.Vertices.Length);
            Assert.Equal(64, layer.Triangles.Length);

            layer.ApplyMaterial("Sand", textureMappingType.Cubic, 1, 1);
            Assert.Equal("Sand", layer.MaterialName);
            Assert.Equal(Mesh.natureType.RichSmooth, layer.MeshNature);
            Assert.Equal(3 * layer.Triangles.Length, layer.TextureCoords.Length);
            Assert.All(layer.Triangles.Cast<RichSmoothTriangle>(), t => Assert.InRange(t.T3, 0, layer.TextureCoords.Length - 1));

            // The vertical plane x = 1.5 cuts each surface along one open profile.
            ICurve[] profiles = layer.Section(new Plane(new Point3D(1.5, 0, 0), Vector3D.AxisX), 0);
            Assert.Equal(2, profiles.Length);
            foreach (var profile in profiles)
            {
                Assert.Equal(1.5, profile.StartPoint.X, 9);
                Assert.Equal(1.5, profile.EndPoint.X, 9);
                Assert.Equal(4, Math.Abs(profile.EndPoint.Y - profile.StartPoint.Y), 9);
            }
            Assert.Contains(profiles, p => Math.Abs(p.StartPoint.Z - 10.15) < 1e-9);
            Assert.Contains(profiles, p => Math.Abs(p.StartPoint.Z - 0.15) < 1e-9);
        }

        [Fact]
        public void SectionOfAClosedBoxIsAClosedLoop()
        {
            Mesh box = Mesh.CreateBox(2, 3, 4);
            ICurve[] loops = box.Section(new Plane(new Point3D(0, 0, 1), Vector3D.AxisZ), 0);
            var loop = Assert.Single(loops);
            Assert.True(loop.IsClosed);
            Assert.Equal(10, loop.Length(), 9);
            Assert.Empty(box.Section(new Plane(new Point3D(0, 0, 9), Vector3D.AxisZ), 0));
        }

        [Fact]
        public void MergingMeshesOfDifferentNaturesIsRefused()
        {
            Mesh plain = Mesh.CreateBox(1, 1, 1, Mesh.natureType.Plain);
            Mesh smooth = Mesh.CreateBox(1, 1, 1, Mesh.natureType.Smooth);
            Assert.Throws<EyeshotException>(() => plain.MergeWith(smooth));
            Assert.Throws<Exception>(() => Mesh.CreateBox(0, 1, 1));
        }

        [Fact]
        public void SmoothNormalsSplitAtSharpEdgesAndFreeEdgesAreFound()
        {
            // A smooth box: each corner gets one normal per face meeting there (3), a flat one
            // per triangle.
            Mesh smooth = Mesh.CreateBox(1, 1, 1, Mesh.natureType.Smooth);
            smooth.UpdateNormals();
            Assert.Equal(24, smooth.Normals.Length);
            Mesh plain = Mesh.CreateBox(1, 1, 1, Mesh.natureType.Plain);
            plain.UpdateNormals();
            Assert.Equal(12, plain.Normals.Length);
            Assert.Equal(new Vector3D(0, 0, -1), plain.Normals[0]);

            // A single square is open: its border is one loop of four vertices.
            Mesh square = Utility.Triangulate(new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(1, 1, 0), new Point3D(0, 1, 0) }, Mesh.natureType.Plain);
            Assert.False(square.IsClosed);
            Assert.Single(square.GetOpenBoundaries());
            Assert.Equal(4, square.GetOpenBoundaries()[0].Count);
        }

        [Fact]
        public void CylindricalTextureOnASingleTriangle()
        {
            // One plain triangle has one face normal; each corner still gets its texture point.
            var triangle = new Mesh(new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(0, 0, 1) }, new[] { new IndexTriangle(0, 1, 2) });
            triangle.ApplyMaterial("Sand", textureMappingType.Cylindrical, 1, 1);
            Assert.Equal(Mesh.natureType.RichPlain, triangle.MeshNature);
            Assert.Equal(3, triangle.TextureCoords.Length);
        }

        [Fact]
        public void ATexturedMeshConvertedWithoutIndicesKeepsItsTextureCoordinates()
        {
            // The texture points of a rich mesh are held in TextureCoords, not in its vertices.
            var triangle = new Mesh(new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(0, 0, 1) }, new[] { new IndexTriangle(0, 1, 2) });
            triangle.ApplyMaterial("Sand", textureMappingType.Cylindrical, 1, 1);
            var rich = (RichTriangle)triangle.Triangles[0];

            var fast = triangle.ConvertToFastMesh(false);
            var uv = triangle.TextureCoords;
            Assert.Equal(new[] { uv[rich.T1].X, uv[rich.T1].Y, uv[rich.T2].X, uv[rich.T2].Y, uv[rich.T3].X, uv[rich.T3].Y }, fast.TextureCoordsArray);
        }

        [Fact]
        public void AlignMapsASectionPlaneOntoXZ()
        {
            // 028 draws a section in 2D with new Align3D(sectionPlane, Plane.XZ).
            var sectionPlane = new Plane(new Point3D(5, 5, 0), new Vector3D(1, 1, 0), Vector3D.AxisZ);
            Transformation t = new Align3D(sectionPlane, Plane.XZ);
            Point3D onPlane = sectionPlane.PointAt(3, 2);
            Point3D mapped = t * onPlane;
            Assert.Equal(3, mapped.X, 9);
            Assert.Equal(0, mapped.Y, 9);
            Assert.Equal(2, mapped.Z, 9);
        }
    }
}
