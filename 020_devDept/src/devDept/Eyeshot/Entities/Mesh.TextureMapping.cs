/*
 * Generates per-corner texture coordinates for a mesh and compiles its edge drawing, and also
 * builds a new mesh from surviving and added triangles. ApplyTextureMapping first converts the
 * triangle buffer to a rich triangle kind that carries texture indices. It then makes sure normals
 * exist and allocates ScreenPoints with three slots per triangle. One of four Map methods walks
 * every triangle, transforms its normals and vertices, and fills those slots through a per-vertex
 * Compute function. CompileEdges picks a plain or a displaced edge drawing callback, and both
 * callbacks read the mesh's current Vertices at draw time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Represents a mesh entity with support for vertex colors or normals, and texture mapping.
    /// </summary>
    public partial class Mesh : Entity, IFace
	{
		/// <summary>
		/// Builds a separate mesh rather than editing this one. The new mesh holds the current
		/// vertices followed by newPt, the current triangles not flagged in isToRemove, and one
		/// freshly created triangle per entry of newTr. Triangle indices in newTr are used as
		/// given, so they must address the combined vertex array, where newPt[k] sits at index
		/// Vertices.Length + k. isToRemove needs an entry for every current triangle.
		/// </summary>
		private Mesh MergeWithTriangles(bool[] isToRemove, int thisLength, List<Point3D> newPt, List<IndexTriangle> newTr)
		{
			// adding new vertices
			var vertices = new Point3D[Vertices.Length + newPt.Count];
			for (var ii = 0; ii < Vertices.Length; ii++) { vertices[ii] = Vertices[ii]; }
			for (var ii = 0; ii < newPt.Count; ii++) { vertices[Vertices.Length + ii] = newPt[ii]; }

			// adding new triangles and removing duplicate
			var triangles = CreateTriangleArray(Nature, Triangles.Length - thisLength + newTr.Count);
			var j = 0;
			for (var ii = 0; ii < Triangles.Length; ii++)
			{
				// j advances only for kept triangles, so the survivors end up packed at the front
				// in their original order and the new triangles follow them.
				if (!isToRemove[ii]) { triangles[j++] = this.Triangles[ii]; }
			}
			foreach (var tr in newTr)
			{
                // New triangles are rebuilt with this mesh's Nature so that every entry has the
                // same triangle kind. InitializeTriangle then prepares any extra per-nature
                // fields.
                IndexTriangle t = Utility.CreateTriangle(Nature, tr.V1, tr.V2, tr.V3);

                InitializeTriangle(Nature, t);
                triangles[j++] = t;
			}

            // The compacted vertex array returned here becomes the new mesh's Vertices, and the
            // triangle array passed in is the one assigned next.
            Utility.Compact(vertices, triangles, out var compactVertices);

            var newMesh = new Mesh(Nature)
            {
                Vertices = compactVertices,
                Triangles = triangles,
            };
            // Attributes are copied from the source mesh so the result keeps its settings, while
            // geometry comes only from the arrays built above.
            newMesh.CopyAttributes(this);

            return newMesh;
		}

        /// <summary>
        /// Applies texture mapping to the mesh.
        /// </summary>
        /// <param name="mappingMode">Mapping mode.</param>
        /// <param name="scaleX">X-axis scaling factor.</param>
        /// <param name="scaleY">Y-axis scaling factor.</param>
        /// <param name="boxMin">Minimum point for bounding box.</param>
        /// <param name="boxMax">Maximum point for bounding box.</param>
        public void ApplyTextureMapping(textureMappingType mappingMode, double scaleX, double scaleY, Point3D boxMin, Point3D boxMax)
        {
            // Uses an identity transformation, so coordinates are computed from the mesh's own
            // vertices and normals.
            ApplyTextureMapping(mappingMode, scaleX, scaleY, boxMin, boxMax, new Identity());
        }

        public void ApplyTextureMapping(TextureMappingData mapping)
        {
            // A null Transformation in the mapping data falls back to identity. The other fields
            // are forwarded unchanged.
            ApplyTextureMapping(mapping.MappingMode, mapping.ScaleX, mapping.ScaleY, mapping.Min, mapping.Max, mapping.Transformation ?? new Identity());
        }

        /// <summary>
        /// Applies texture mapping to the mesh.
        /// </summary>
        /// <param name="mappingMode">Mapping mode.</param>
        /// <param name="scaleX">X-axis scaling factor.</param>
        /// <param name="scaleY">Y-axis scaling factor.</param>
        /// <param name="boxMin">Minimum point for bounding box.</param>
        /// <param name="boxMax">Maximum point for bounding box.</param>
        /// <param name="transformation">Transformation to apply to this mesh.</param>
        public void ApplyTextureMapping(textureMappingType mappingMode, double scaleX, double scaleY, Point3D boxMin, Point3D boxMax, Transformation transformation)
        {
            // The triangle count is taken before conversion. Both replacement buffers keep the
            // same length and order, so triangle i stays triangle i.
            int n = TriangleBuffer.Length;

            // Texture indices live only on rich triangle kinds, so plain and smooth natures are
            // rebuilt as RichPlain or RichSmooth. Natures not listed, such as meshes that are
            // already rich, keep their buffer, and their old texture indices are overwritten
            // below.
            switch (Nature)
            {
                case natureType.Plain:
                case natureType.ColorPlain:
                case natureType.MulticolorPlain:

                    // Only the three vertex indices are carried into the new plain triangles.
                    RichTriangle[] rt = new RichTriangle[n];
                    for (int i = 0; i < n; i++)
                    {
                        var t = TriangleBuffer[i];

                        rt[i] = new RichTriangle(t.V1, t.V2, t.V3);
                    }
                    TriangleBuffer = rt;
                    Nature = natureType.RichPlain;
                    break;
                case natureType.Smooth:
                case natureType.ColorSmooth:
                case natureType.MulticolorSmooth:

                    RichSmoothTriangle[] st = new RichSmoothTriangle[n];
                    for (int i = 0; i < n; i++)
                    {
                        var t = (SmoothTriangle) TriangleBuffer[i];

                        // Vertex and normal indices are kept, and the three texture indices start
                        // at 0 until the Map method assigns real ones.
                        st[i] = new RichSmoothTriangle(t.V1, t.V2, t.V3, t.N1, t.N2, t.N3, 0, 0, 0);
                    }
                    TriangleBuffer = st;
                    Nature = natureType.RichSmooth;
                    break;
            }

            // The Map methods read NormalCache unconditionally, so it must exist before any of
            // them runs. If it already exists, it is reused as is.
            if (NormalCache == null)
                UpdateNormals();

            // Each triangle corner gets its own coordinate slot, so corners that share a vertex
            // are never merged. Triangle i owns slots 3i, 3i+1 and 3i+2.
            ScreenPoints = new PointF[TriangleBuffer.Length * 3];

            var size = new Size3D(boxMin, boxMax);

            // The largest box side is the divisor for every position offset. Positions inside the
            // box therefore map to at most ±0.5 along that side before scaling.
            var maxDim = size.Max;
            // The user scale is inverted, so a larger scale shrinks the coordinate range and
            // enlarges the texture on the surface. For example, scaleX = 2 gives a factor of 0.5.
            // A zero scale produces an infinite float factor.
            var scaleFactorX = 1 / (float) scaleX;
            var scaleFactorY = 1 / (float) scaleY;

            // The box midpoint is the origin for the position offsets, which is why a 0.5 shift is
            // added later to centre the coordinates in texture space.
            var center = boxMin + (Point3D) size / 2;

            switch (mappingMode)
            {
                case textureMappingType.Plate:
                    MapPlate((float)maxDim, scaleFactorX, scaleFactorY, center, transformation);
                    break;
                case textureMappingType.Cubic:
                    MapCubic((float)maxDim, scaleFactorX, scaleFactorY, center, transformation);
                    break;
                case textureMappingType.Cylindrical:
                    MapCylindrical((float)maxDim, scaleFactorX, scaleFactorY, center, transformation);
                    break;
                case textureMappingType.Spherical:
                    // Spherical mapping depends only on normal directions, so the box size and
                    // centre are not passed.
                    MapSpherical(scaleFactorX, scaleFactorY, transformation);
                    break;
            }

            // The mesh is marked for recompilation so the new coordinates reach the graphics data.
            // Any stronger regeneration request already set is left alone.
            if (RegenMode == regenType.NotNeeded)
                RegenMode = regenType.CompileOnly;
        }

        /// <summary>
        /// Smooth triangles use their three per-vertex normals. The other triangles use
        /// NormalCache[i], which treats the cache as one normal per triangle. Texture indices are
        /// assigned in buffer order.
        /// </summary>
        private void MapPlate(float maxsize, float scaleX, float scaleY, Point3D center, Transformation transformation)
        {
            int textureIndex = 0;
            for (int i = 0; i < TriangleBuffer.Length; i++)
            {
                if (Nature == natureType.RichSmooth)
                {
                    var triRS = (RichSmoothTriangle) TriangleBuffer[i];

                    var n1 = transformation * NormalCache[triRS.N1];
                    var n2 = transformation * NormalCache[triRS.N2];
                    var n3 = transformation * NormalCache[triRS.N3];

                    var p1 = transformation * _vertices[triRS.V1];
                    var p2 = transformation * _vertices[triRS.V2];
                    var p3 = transformation * _vertices[triRS.V3];

                    ComputePlateCoord(n1, p1, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T1 = textureIndex++;
                    ComputePlateCoord(n2, p2, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T2 = textureIndex++;
                    ComputePlateCoord(n3, p3, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T3 = textureIndex++;
                }
                else
                {
                    var t = (RichTriangle) TriangleBuffer[i];

                    // One normal serves all three corners, so every corner of a flat triangle
                    // falls into the same plate branch.
                    var n = transformation * NormalCache[i];
                    var p1 = transformation * _vertices[t.V1];
                    var p2 = transformation * _vertices[t.V2];
                    var p3 = transformation * _vertices[t.V3];

                    ComputePlateCoord(n, p1, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    t.T1 = textureIndex++;
                    ComputePlateCoord(n, p2, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    t.T2 = textureIndex++;
                    ComputePlateCoord(n, p3, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    t.T3 = textureIndex++;
                }
            }
        }

        /// <summary>
        /// Generates a cubic texture coordinates
        /// </summary>
        private void MapCubic(float maxsize, float scaleX,float scaleY, Point3D center, Transformation transformation)
        {
            // Walks the triangles exactly like MapPlate: smooth triangles use per-vertex normals,
            // others use one normal per triangle, and slots are numbered 0, 1, 2, … in order. The
            // only difference is that coordinates come from ComputeCubicCoord.
            int textureIndex = 0;
            for (int i = 0; i < TriangleBuffer.Length; i++)
            {
                if (Nature == natureType.RichSmooth)
                {
                    var triRS = (RichSmoothTriangle) TriangleBuffer[i];

                    var n1 = transformation * NormalCache[triRS.N1];
                    var n2 = transformation * NormalCache[triRS.N2];
                    var n3 = transformation * NormalCache[triRS.N3];

                    var p1 = transformation * _vertices[triRS.V1];
                    var p2 = transformation * _vertices[triRS.V2];
                    var p3 = transformation * _vertices[triRS.V3];

                    ComputeCubicCoord(n1, p1, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T1 = textureIndex++;
                    ComputeCubicCoord(n2, p2, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T2 = textureIndex++;
                    ComputeCubicCoord(n3, p3, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T3 = textureIndex++;
                }
                else
                {
                    var t = (RichTriangle) TriangleBuffer[i];

                    var n = transformation * NormalCache[i];
                    var p1 = transformation * _vertices[t.V1];
                    var p2 = transformation * _vertices[t.V2];
                    var p3 = transformation * _vertices[t.V3];

                    ComputeCubicCoord(n, p1, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    t.T1 = textureIndex++;
                    ComputeCubicCoord(n, p2, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    t.T2 = textureIndex++;
                    ComputeCubicCoord(n, p3, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    t.T3 = textureIndex++;
                }
            }
        }

        /// <summary>
        /// Generates a cylindrical texture coordinates
        /// </summary>
        private void MapCylindrical(float maxsize, float scaleX,float scaleY, Point3D center, Transformation transformation)
        {
            // Slot numbering matches the other Map methods. Each triangle also passes a culling
            // direction that ComputeCylindricalCoord uses only at the angular seam.
            int textureIndex = 0;
            // Seeds the culling direction from the normal at index 1, or at index 0 when a single
            // triangle leaves only one. Smooth triangles replace it per triangle, while plain
            // triangles keep this one value for the whole mesh.
            var cullingDirection = transformation * NormalCache[NormalCache.Length > 1 ? 1 : 0];
            
            for (int i = 0; i < TriangleBuffer.Length; i++)
            {
                if (Nature == natureType.RichSmooth)
                {
                    var triRS = (RichSmoothTriangle) TriangleBuffer[i];

                    var n1 = transformation * NormalCache[triRS.N1];
                    var n2 = transformation * NormalCache[triRS.N2];
                    var n3 = transformation * NormalCache[triRS.N3];

                    // For smooth triangles the summed corner normals approximate the face
                    // direction, so all three corners of one triangle share the same seam
                    // decision.
                    cullingDirection = n1 + n2 + n3;

                    var p1 = transformation * _vertices[triRS.V1];
                    var p2 = transformation * _vertices[triRS.V2];
                    var p3 = transformation * _vertices[triRS.V3];

                    ComputeCylindricalCoord(n1, p1, cullingDirection, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T1 = textureIndex++;
                    ComputeCylindricalCoord(n2, p2, cullingDirection, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T2 = textureIndex++;
                    ComputeCylindricalCoord(n3, p3, cullingDirection, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triRS.T3 = textureIndex++;
                }
                else
                {
                    var triR = (RichTriangle) TriangleBuffer[i];

                    var n = transformation * NormalCache[i];
                    var p1 = transformation * _vertices[triR.V1];
                    var p2 = transformation * _vertices[triR.V2];
                    var p3 = transformation * _vertices[triR.V3];

                    ComputeCylindricalCoord(n, p1, cullingDirection, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triR.T1 = textureIndex++;
                    ComputeCylindricalCoord(n, p2, cullingDirection, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triR.T2 = textureIndex++;
                    ComputeCylindricalCoord(n, p3, cullingDirection, maxsize, scaleX, scaleY, center, out ScreenPoints[textureIndex]);
                    triR.T3 = textureIndex++;
                }
            }
        }

        /// <summary>
        /// Generates a spherical texture coordinates
        /// </summary>
        private void MapSpherical(float scaleX, float scaleY, Transformation transformation)
        {
            // Only normals are read, and vertex positions are not used.
            var textureIndex = 0;
            for (var i = 0; i < TriangleBuffer.Length; i++)
            {
                if (Nature == natureType.RichSmooth)
                {
                    var rt = (RichSmoothTriangle) TriangleBuffer[i];

                    var n1 = transformation * NormalCache[rt.N1];
                    var n2 = transformation * NormalCache[rt.N2];
                    var n3 = transformation * NormalCache[rt.N3];

                    // The summed normals give all three corners of the triangle a common seam
                    // test.
                    var cullingDirection = n1 + n2 + n3;

                    ComputeSphericalCoord(textureIndex, n1, cullingDirection, scaleX, scaleY, out ScreenPoints[textureIndex]);
                    rt.T1 = textureIndex++;
                    ComputeSphericalCoord(textureIndex, n2, cullingDirection, scaleX, scaleY, out ScreenPoints[textureIndex]);
                    rt.T2 = textureIndex++;
                    ComputeSphericalCoord(textureIndex, n3, cullingDirection, scaleX, scaleY, out ScreenPoints[textureIndex]);
                    rt.T3 = textureIndex++;
                }
                else
                {
                    var rt = (RichTriangle) TriangleBuffer[i];

                    var n = transformation * NormalCache[i];
                    
                    // All three calls receive the same normal and culling direction. Since the
                    // result depends only on those and the scales, the three corners of a flat
                    // triangle get identical coordinates.
                    ComputeSphericalCoord(textureIndex, n, n, scaleX, scaleY, out ScreenPoints[textureIndex]);
                    rt.T1 = textureIndex++;
                    ComputeSphericalCoord(textureIndex, n, n, scaleX, scaleY, out ScreenPoints[textureIndex]);
                    rt.T2 = textureIndex++;
                    ComputeSphericalCoord(textureIndex, n, n, scaleX, scaleY, out ScreenPoints[textureIndex]);
                    rt.T3 = textureIndex++;
                }
            }
        }

        /// <summary>
        /// Calculates texture coordinates for position, maximum dimension, and scaling factors.
        /// </summary>
        /// <param name="normal">The normal vector of the mapped surface.</param>
        /// <param name="position">The position of the texture coordinates.</param>
        /// <param name="maxsize">The maximum dimension of the texture.</param>
        /// <param name="scaleX">The scaling factor for the x-axis.</param>
        /// <param name="scaleY">The scaling factor for the y-axis.</param>
        /// <param name="center">The center point of the texture.</param>
        /// <param name="textureCoords">The resulting texture coordinates.</param>
        private static void ComputePlateCoord(Vector3D normal, Point3D position, float maxsize, float scaleX, float scaleY, Point3D center, out PointF textureCoords)
        {
            // Shifting AngleFromXY by π/2 gives the value both branches below compare against π/4
            // and 3π/4. For example, a normal with AngleFromXY = 0 gives π/2.
            var angleFromXY = (Math.PI / 2) + normal.AngleFromXY;

            // These are offsets from the box centre divided by the largest box side. A point half
            // that side to the right of centre gives x = 0.5.
            float x = (float)(position.X - center.X) / maxsize;
            float y = (float)(position.Y - center.Y) / maxsize;

            // The two outer ranges both project onto XY, so a normal facing either way along the
            // steep range gets the same planar coordinates.
            if ((angleFromXY >= 3 * Math.PI / 4))
            {
                textureCoords = new PointF(x, y);
            }
            else if ((angleFromXY <= Math.PI / 4))
            {
                textureCoords = new PointF(x, y);
            }
            else
            {
                // Normals in the middle range get (0, 0), which becomes (0.5, 0.5) after the
                // offset, so those faces sample the texture centre.
                textureCoords = new PointF();
            }

            // Scaling happens before the 0.5 shift, so it acts about the texture centre. For
            // example, x = 0.5 with factor 1 gives 1.0, and with factor 0.5 gives 0.75.
            textureCoords.X = (textureCoords.X * scaleX) + 0.5f;
            textureCoords.Y = (textureCoords.Y * scaleY) + 0.5f;
        }

        /// <summary>
        /// Calculates the cubic texture coordinates for a given position in 3D space.
        /// </summary>
        /// <param name="normal">The normal vector of the vertex.</param>
        /// <param name="position">The position in 3D space.</param>
        /// <param name="maxsize">The maximum size of the texture.</param>
        /// <param name="scaleX">The scaling factor in the x direction.</param>
        /// <param name="scaleY">The scaling factor in the y direction.</param>
        /// <param name="center">The center point for the texture.</param>
        /// <param name="textureCoords">The calculated texture coordinates.</param>
        private static void ComputeCubicCoord(Vector3D normal, Point3D position, float maxsize, float scaleX, float scaleY, Point3D center, out PointF textureCoords)
        {
            // The literals are multiples of π: 1.5707… is π/2, 6.2831… is 2π, 0.7853… is π/4,
            // 2.3561… is 3π/4, 3.9269… is 5π/4 and 5.4977… is 7π/4.
            var angleInXY = normal.AngleInXY;
            var angleFromXY = 1.5707963267948966D + normal.AngleFromXY;

            float x = (float)(position.X - center.X) / maxsize;
            float y = (float)(position.Y - center.Y) / maxsize;
            float z = (float)(position.Z - center.Z) / maxsize;

            // Wrapping into [0, 2π) lets the four side tests below be simple ranges. For example,
            // −0.1 becomes about 6.18, which falls in the first side range.
            if (angleInXY < 0.0) { angleInXY += 6.283185307179586D; }

            // Front/Right/Left/Back
            if (((angleInXY >= 5.497787143782138D) || (angleInXY < 0.7853981633974483D)) && ((angleFromXY > 0.7853981633974483D) && (angleFromXY < 2.356194490192345D)))
            {
                // The first side range wraps around zero (at least 7π/4 or below π/4). Like the
                // other three side ranges, it also requires angleFromXY strictly between π/4 and
                // 3π/4.
                textureCoords = new PointF(y, z);
            }
            else if (((angleInXY >= 0.7853981633974483D) && (angleInXY < 2.356194490192345D)) && ((angleFromXY > 0.7853981633974483D) && (angleFromXY < 2.356194490192345D)))
            {
                // Each of the four side ranges covers a quarter turn of angleInXY and projects
                // onto a vertical plane using z as the second coordinate.
                textureCoords = new PointF(1 - x, z);
            }
            else if (((angleInXY >= 2.356194490192345D) && (angleInXY < 3.9269908169872414D)) && ((angleFromXY > 0.7853981633974483D) && (angleFromXY < 2.356194490192345D)))
            {
                textureCoords = new PointF(1 - y, z);
            }
            else if (((angleInXY >= 3.9269908169872414D) && (angleInXY < 5.497787143782138D)) && ((angleFromXY > 0.7853981633974483D) && (angleFromXY < 2.356194490192345D)))
            {
                textureCoords = new PointF(x, z);
            }
            // Top
            else if (angleFromXY >= 2.356194490192345D)
            {
                // Reached when the side tests fail and angleFromXY is at least 3π/4, including
                // exactly 3π/4.
                textureCoords = new PointF(x, y);
            }
            // Bottom
            else
            {
                // Everything else, including angleFromXY of exactly π/4, is projected as the
                // bottom with y flipped.
                textureCoords = new PointF(x, 1 - y);
            }

            // The same scale-then-offset step as the plate mapping, applied to whichever
            // projection was chosen.
            textureCoords.X *= scaleX;
            textureCoords.Y *= scaleY;
            textureCoords.X += 0.5f;
            textureCoords.Y += 0.5f;
        }

        /// <summary>
        /// Calculates texture coordinates for a given position and normal vector in a cylindrical manner.
        /// </summary>
        /// <param name="normal">The normal vector used for calculating the texture coordinates.</param>
        /// <param name="position">The position for which to calculate the texture coordinates.</param>
        /// <param name="cullingDirection">The culling direction used for calculating the texture coordinates.</param>
        /// <param name="maxsize">The maximum size of the texture.</param>
        /// <param name="scaleX">The scaling factor in the x-direction.</param>
        /// <param name="scaleY">The scaling factor in the y-direction.</param>
        /// <param name="center">The center point of the texture.</param>
        /// <param name="textureCoords">The calculated texture coordinates.</param>
        private static void ComputeCylindricalCoord(Vector3D normal, Point3D position, Vector3D cullingDirection, float maxsize, float scaleX, float scaleY, Point3D center, out PointF textureCoords)
        {
            double angleInXY;
            // Caps are chosen by this shifted angle. Values strictly above 3π/4 map as the top,
            // strictly below π/4 as the bottom, and everything else wraps around the axis.
            var angleFromXY = Math.PI / 2 + normal.AngleFromXY;

            // z is used only by the around branch, and x and y only by the caps.
            float x = (float)(position.X - center.X) / maxsize;
            float y = (float)(position.Y - center.Y) / maxsize;
            float z = (float)(position.Z - center.Z) / maxsize;

            // Top
            if (angleFromXY > (3 * Math.PI / 4))
            {
                // The top cap uses planar XY coordinates like the cubic top.
                textureCoords = new PointF(x, y);
            }
            // Bottom
            else if (angleFromXY < Math.PI / 4)
            {
                // The bottom cap flips y.
                textureCoords = new PointF(x, 1 - y);
            }
            // Around
            else
            {
                // The horizontal direction of the normal picks the position around the cylinder,
                // and the vertex position is ignored for the horizontal coordinate.
                angleInXY = normal.AngleInXY;
                if (angleInXY < 0.0)
                {
                    angleInXY = angleInXY + (2 * Math.PI);
                }

                // One full turn maps linearly to [−0.5, 0.5). For example, an angle of π gives 0,
                // which becomes 0.5 after the offset with factor 1.
                textureCoords = new PointF((float)((angleInXY / (2 * Math.PI)) - 0.5D), 0);
                // At the seam, where the angle is about 0 and normal.Y is about 0, a triangle
                // whose culling direction points toward negative Y gets the far edge instead. With
                // factor 1 that is 1.0 instead of 0, which keeps the triangle from spanning the
                // whole texture. The test uses the wrapped angle, so only values just above 0
                // qualify.
                if ((Math.Abs(angleInXY) < 0.001) && (Math.Abs(normal.Y) < 0.001) && (cullingDirection.Y < 0.0))
                {
                    textureCoords.X = 0.5F;
                }
                // Height along the cylinder is the centred z offset relative to the largest box
                // side.
                textureCoords.Y = z;
            }

            // Both coordinates are scaled about zero and then shifted by 0.5, matching the other
            // mappings.
            textureCoords.X *= scaleX;
            textureCoords.Y *= scaleY;
            textureCoords.X += 0.5F;
            textureCoords.Y += 0.5F;
        }

        /// <summary>
        /// Generate SphericalCoord for a vertex
        /// </summary>
        private static void ComputeSphericalCoord(int index, Vector3D normal, Vector3D cullingDirection, float scaleX, float scaleY, out PointF textureCoords)
        {
            // The horizontal coordinate is computed as in the cylindrical mapping: the angle is
            // wrapped into [0, 2π) and divided by a full turn.
            var angleInXY = normal.AngleInXY;
            if (angleInXY < 0.0)
            {
                angleInXY = angleInXY + (2 * Math.PI);
            }

            // The starting range is [−0.5, 0.5) before scaling and offset.
            textureCoords = new PointF((float)((angleInXY / (2 * Math.PI)) - 0.5D), 0);
            // Same seam rule as the cylindrical mapping: corners of triangles facing negative Y at
            // angle about 0 get the far texture edge.
            if ((Math.Abs(angleInXY) < 0.001) && (Math.Abs(normal.Y) < 0.001) && (cullingDirection.Y < 0.0))
            {
                textureCoords.X = 0.5F;
            }
            // The vertical coordinate is the shifted elevation divided by π and then centred. For
            // example, AngleFromXY = 0 gives 0.5 − 0.5 = 0, which becomes 0.5 after the offset.
            textureCoords.Y = (float)(((Math.PI / 2) + normal.AngleFromXY) / Math.PI - 0.5D);

            textureCoords.X *= scaleX;
            textureCoords.Y *= scaleY;
            textureCoords.X += 0.5F;
            textureCoords.Y += 0.5F;
        }


		/// <summary>
		/// Compile the entity edges (which can also be mapped to another shading).
		/// </summary>
		protected internal void CompileEdges(double ampFactor, int mode, CompileParams data)
		{
			// With no edge style or no edge data, the edge list is cleared and the compiled edge
			// data is released, so nothing stale is drawn.
			if (EdgeStyle == edgeStyleType.None || Edges == null)
			{
				Edges = null;
				drawEdgesData.Dispose();
			}
			else
			{
				// A zero amplification factor uses the plain callback. Any other value uses the
				// displacement callback, and only that one receives mode.
				if (ampFactor == 0)
					data.RenderContext.Compile(drawEdgesData, DrawEdges,
						new DrawEdgesInternalParams { ampFactor = ampFactor, lines = Edges });
				else
					data.RenderContext.Compile(drawEdgesData, DrawEdgesWithDisplacement,
						new DrawEdgesInternalParams { ampFactor = ampFactor, lines = Edges, Mode = mode });
			}
		}

		/// <summary>
		/// Runs when the render context compiles drawEdgesData. Edges are drawn from the vertex
		/// array current at that moment, displaced by the amplification factor and mode.
		/// </summary>
		private void DrawEdgesWithDisplacement(RenderContextBase context, object myParams)
		{
			var internalParams = (DrawEdgesInternalParams)myParams;

            // An empty edge list produces no draw call.
            if (internalParams.lines.Length == 0)
                return;

            // Arrowheads are always off for edge drawing.
            context.DrawIndexLinesWithDisplacement(internalParams.lines, Vertices, internalParams.ampFactor, internalParams.Mode, withArrows: false);
            
		}

		/// <summary>
		/// A delegate function to draw entity edges
		/// </summary>
		private void DrawEdges(RenderContextBase context, object myParams)
		{
			// The parameters are the DrawEdgesInternalParams built in CompileEdges. Only the edge
			// list is used here, and the amplification factor, which is always zero for this path,
			// is ignored.
			var internalParams = (DrawEdgesInternalParams)myParams;

			// Unlike the displacement callback, this one passes an empty edge list straight to the
			// context.
			context.DrawIndexLines(internalParams.lines, Vertices);
		}
    }
}
