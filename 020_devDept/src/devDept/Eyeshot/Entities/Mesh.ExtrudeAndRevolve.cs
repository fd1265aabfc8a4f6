using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Graphics;

using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Mesh entity.
	/// </summary>
	public partial class Mesh : Entity,IFace, System.ICloneable, ITriangles
	{
		#region StaticMethods

		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <param name="slices">Number of slices.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="edgeStyle">Edge style.</param>
		/// <returns>A cylinder.</returns>
		public static Mesh CreateCylinder(double radius, double height, int slices, Mesh.natureType meshNature, Mesh.edgeStyleType edgeStyle)
		{
			// A cylinder is a cone whose two radii are equal.
			return Mesh.CreateCone<Mesh>(radius, radius, height, slices, meshNature, edgeStyle);
		}


		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <param name="slices">Number of slices.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="edgeStyle">Edge style.</param>
		/// <returns>A cylinder.</returns>
		public static T CreateCylinder<T>(double radius, double height, int slices, Mesh.natureType meshNature, Mesh.edgeStyleType edgeStyle) where T : Mesh, new()
		{
			return Mesh.CreateCone<T>(radius, radius, height, slices, meshNature, edgeStyle);
		}


		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="point1">Start point of cylinder axis.</param>
		/// <param name="point2">End point of cylinder axis.</param>
		/// <param name="slices">Number of slices.</param>
		/// <returns>A cylinder.</returns>
		public static Mesh CreateCylinder(double radius, Point3D point1, Point3D point2, int slices)
		{
			return CreateCone<Mesh>(radius, radius, point1, point2, slices, Mesh.natureType.Smooth);
		}


		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="point1">Start point of cylinder axis.</param>
		/// <param name="point2">End point of cylinder axis.</param>
		/// <param name="slices">Number of slices.</param>
		/// <returns>A cylinder.</returns>
		public static T CreateCylinder<T>(double radius, Point3D point1, Point3D point2, int slices) where T : Mesh, new()
		{
			return Mesh.CreateCone<T>(radius, radius, point1, point2, slices, Mesh.natureType.Smooth);
		}


		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="point1">Start point of cylinder axis.</param>
		/// <param name="point2">End point of cylinder axis.</param>
		/// <param name="slices">Number of slices.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <returns>A cylinder.</returns>
		public static Mesh CreateCylinder(double radius, Point3D point1, Point3D point2, int slices, Mesh.natureType meshNature)
		{
			// The edge style defaults to Sharp in this overload.
			return CreateCone<Mesh>(radius, radius, point1, point2, slices, meshNature, edgeStyleType.Sharp);
		}


		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="point1">Start point of cylinder axis.</param>
		/// <param name="point2">End point of cylinder axis.</param>
		/// <param name="slices">Number of slices.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <returns>A cylinder.</returns>
		public static T CreateCylinder<T>(double radius, Point3D point1, Point3D point2, int slices, Mesh.natureType meshNature) where T : Mesh, new()
		{
			return Mesh.CreateCone<T>(radius, radius, point1, point2, slices, meshNature, edgeStyleType.Sharp);
		}


		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="point1">Start point of cylinder axis.</param>
		/// <param name="point2">End point of cylinder axis.</param>
		/// <param name="slices">Number of slices.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="edgeStyle">Edge style.</param>
		/// <returns>A cylinder.</returns>
		public static Mesh CreateCylinder(double radius, Point3D point1, Point3D point2, int slices, Mesh.natureType meshNature, edgeStyleType edgeStyle)
		{
			return CreateCone<Mesh>(radius, radius, point1, point2, slices, meshNature, edgeStyle);
		}


		/// <summary>
		/// Creates a cylinder mesh.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="point1">Start point of cylinder axis.</param>
		/// <param name="point2">End point of cylinder axis.</param>
		/// <param name="slices">Number of slices.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="edgeStyle">Edge style.</param>
		/// <returns>A cylinder.</returns>
		public static T CreateCylinder<T>(double radius, Point3D point1, Point3D point2, int slices, Mesh.natureType meshNature, Mesh.edgeStyleType edgeStyle) where T : Mesh, new()
		{
			return Mesh.CreateCone<T>(radius, radius, point1, point2, slices, meshNature, edgeStyle);
		}


		#endregion

		#region Methods

		/// <summary>
		/// Computes the projections of a set of points belonging to a plane into the XY plane.
		/// </summary>
		/// <param name="points">Outer loop points expressed in 3D space.</param>
		/// <param name="holes">Inner loops points expressed in 3D space.</param>
		/// <param name="plane">Plane the points belong to.</param>
		/// <param name="points2D">Projected outer loop points expressed in 2D space.</param>
		/// <param name="holes2D">Projected inner loops points expressed in 2D space.</param>
		internal static void ProjectToPlane(IList<Point3D> points, IList<IList<Point3D>> holes, Plane plane, out IList<Point2D> points2D, out IList<IList<Point2D>> holes2D)
		{
			// The transformation maps plane onto Plane.XY so the points can be read as 2D.
			Transformation transform = new Transformation();
			transform.Rotation(plane, Plane.XY);

			points2D = new Point2D[points.Count];
			for (int k = 0; k < points.Count; k++)
				points2D[k] = (Point2D)(transform * points[k]);

			// holes2D stays null when no holes are given. Otherwise each hole gets its own array
			// of the same length.
			holes2D = null;

			if (holes != null)
			{
				holes2D = new Point2D[holes.Count][];

				for (int j = 0; j < holes.Count; j++)
				{
					holes2D[j] = new Point2D[holes[j].Count];

					for (int i = 0; i < holes[j].Count; i++)
						holes2D[j][i] = (Point2D)(transform * holes[j][i]);
				}
			}
		}


		/// <summary>
		/// Sets vertices and triangles of a planar mesh from a 2D triangulation.
		/// </summary>
		/// <param name="points">Vertex list.</param>
		/// <param name="triangles">Triangle list.</param>
		private void BuildFromTriangles(Point2D[] points, IndexTriangle[] triangles)
		{
			// Every vertex lies at Z = 0. Triangles are rebuilt with Utility.CreateTriangle, so
			// their type follows the current Nature rather than the input's.
			_vertices = new Point3D[points.Length];

			for (int k = 0; k < _vertices.Length; k++)
				_vertices[k] = Utility.CreateVertex(Nature, points[k].X, points[k].Y, 0);

			TriangleBuffer = new IndexTriangle[triangles.Length];
			for (int j = 0; j < triangles.Length; j++)
			{
				IndexTriangle jt = triangles[j];
				TriangleBuffer[j] = Utility.CreateTriangle(Nature, jt.V1, jt.V2, jt.V3);

				ApplyDefaultColor(Nature, TriangleBuffer[j]);
			}

			RegenMode = regenType.RegenAndCompile;
		}


		/// <summary>
		/// Applies a rigid transformation on a set of points.
		/// </summary>
		/// <param name="plane">Geometric known system of reference.</param>
		/// <param name="points">Array of points.</param>
		/// <param name="count">Size of the array to transform. Usually coincides with the array length.</param>
		internal static void TransformPoints(Plane plane, IList<Point3D> points, int count)
		{
			Transformation transform = new Transformation(plane.Origin, plane.AxisX, plane.AxisY, plane.AxisZ);

			if (count > 0)
			{
				// The first point's type picks the branch for all count points, so a list that
				// starts with a PointRGB must hold only PointRGB up to count. A count of 0 or less
				// does nothing, and count must not exceed points.Count.
				if (points[0] is PointRGB)
				{
					for (int k = 0; k < count; k++)
						points[k] = (Point3D)(transform * ((PointRGB)points[k]));
				}
				else
				{
					for (int k = 0; k < count; k++)
						points[k] = transform * points[k];
				}
			}
		}

		/// <summary>
		/// Merges this mesh with a new mesh.
		/// </summary>
		/// <param name="mesh">Mesh to merge with this one.</param>
		/// <param name="weldNow">Whether to weld vertices together. It implies duplicating existing vertices (the operation is irreversible).</param>
		/// <param name="recomputeEdges">Whether to crate new edges (for rendering purposes only).</param>
		public void MergeWith(Mesh mesh, bool weldNow = true, bool recomputeEdges = true)
		{
			// The two natures must match unless either one is Undefined.
			if (Nature != natureType.Undefined && mesh.Nature != natureType.Undefined && Nature != mesh.Nature)
				throw new EyeshotException(LocalizationManager.Get("devDept.Eyeshot.Entities.Mesh.14")
					+ Nature.ToString() + LocalizationManager.Get("devDept.Eyeshot.Entities.Mesh.15")
					+ mesh.Nature.ToString()
					+ LocalizationManager.Get("devDept.Eyeshot.Entities.Mesh.16"));

			// The counts are taken before any resize, because they become the offsets for the
			// appended indices.
			int vertexCount = _vertices.Length;
			int otherVertexCount;

			// For a Solid.Portion, only its first VertexCount entries are appended, not the whole
			// array.
			if (mesh is Solid.Portion)
				otherVertexCount = ((Solid.Portion)mesh).VertexCount;
			else
				otherVertexCount = mesh._vertices.Length;

			Array.Resize<Point3D>(ref _vertices, vertexCount + otherVertexCount);

			for (int i = 0; i < otherVertexCount; i++)
				_vertices[i + vertexCount] = (Point3D)mesh._vertices[i].Clone();

			int normalCount = 0;

			// Normals survive the merge only when both meshes have them. Otherwise the whole cache
			// is dropped, since part of a cache would not cover the appended triangles.
			if (NormalCache != null && mesh.Normals != null)
			{
				normalCount = NormalCache.Length;
				Array.Resize<Vector3D>(ref NormalCache, normalCount + mesh.NormalCache.Length);

				for (int i = 0; i < mesh.NormalCache.Length; i++)
					NormalCache[i + normalCount] = (Vector3D)mesh.NormalCache[i].Clone();
			}
			else
				NormalCache = null;

			// triangleCount marks where the appended triangles start in the resized buffer.
			int triangleCount = TriangleBuffer.Length;
			Array.Resize<IndexTriangle>(ref TriangleBuffer, triangleCount + mesh.TriangleBuffer.Length);


			int texCoordCount = 0;
			if (mesh.ScreenPoints != null && mesh.ScreenPoints.Length > 0)
			{
				if (ScreenPoints == null)
					ScreenPoints = new System.Drawing.PointF[mesh.ScreenPoints.Length];
				else
				{
					texCoordCount = ScreenPoints.Length;
					Array.Resize<System.Drawing.PointF>(ref ScreenPoints, texCoordCount + mesh.ScreenPoints.Length);
				}

				for (int i = 0; i < mesh.ScreenPoints.Length; i++)
					ScreenPoints[i + texCoordCount] = mesh.ScreenPoints[i];
			}

			// When this mesh had no triangles, slot 0 is empty after the resize. The other mesh's
			// first triangle is put there only so the type tests below have a sample, and the loop
			// then overwrites it with a shifted clone.
			if (TriangleBuffer.Length > 0 && TriangleBuffer[0] == null) TriangleBuffer[0] = mesh.TriangleBuffer[0];

			if (TriangleBuffer.Length > 0)
			{

				// The first triangle's type picks the branch for every appended triangle, so both
				// meshes must use the same triangle type or the casts throw. The nature check
				// above enforces this only when neither nature is Unknown.
				if (TriangleBuffer[0] is RichTriangle)
				{
					// The other mesh's indices start at zero, so they are moved past this mesh's
					// arrays: with 8 vertices here, (0,1,2) becomes (8,9,10). Texture indices move
					// by texCoordCount, which stays 0 unless both meshes have texture coordinates.
					for (int i = 0; i < mesh.TriangleBuffer.Length; i++)
					{
						TriangleBuffer[i + triangleCount] = (IndexTriangle)mesh.TriangleBuffer[i].Clone();
						TriangleBuffer[i + triangleCount].V1 += vertexCount;
						TriangleBuffer[i + triangleCount].V2 += vertexCount;
						TriangleBuffer[i + triangleCount].V3 += vertexCount;
						((RichTriangle)TriangleBuffer[i + triangleCount]).T1 += texCoordCount;
						((RichTriangle)TriangleBuffer[i + triangleCount]).T2 += texCoordCount;
						((RichTriangle)TriangleBuffer[i + triangleCount]).T3 += texCoordCount;
					}
				}
				else if (TriangleBuffer[0] is RichSmoothTriangle)
				{
					// RichSmoothTriangle is cast to SmoothTriangle below, so it derives from it.
					// This branch must therefore be tested before the plain SmoothTriangle branch,
					// or the texture offsets would be skipped.
					for (int i = 0; i < mesh.TriangleBuffer.Length; i++)
					{
						TriangleBuffer[i + triangleCount] = (IndexTriangle)mesh.TriangleBuffer[i].Clone();
						TriangleBuffer[i + triangleCount].V1 += vertexCount;
						TriangleBuffer[i + triangleCount].V2 += vertexCount;
						TriangleBuffer[i + triangleCount].V3 += vertexCount;

						// normalCount is 0 when the normal cache was dropped or empty, and then
						// normal indices are left as they are.
						if (normalCount > 0)
						{
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N1 += normalCount;
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N2 += normalCount;
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N3 += normalCount;
						}

						((RichSmoothTriangle)TriangleBuffer[i + triangleCount]).T1 += texCoordCount;
						((RichSmoothTriangle)TriangleBuffer[i + triangleCount]).T2 += texCoordCount;
						((RichSmoothTriangle)TriangleBuffer[i + triangleCount]).T3 += texCoordCount;
					}
				}
				else if (TriangleBuffer[0] is ColorTriangle)
				{
					for (int i = 0; i < mesh.TriangleBuffer.Length; i++)
					{
						TriangleBuffer[i + triangleCount] = (IndexTriangle)mesh.TriangleBuffer[i].Clone();
						TriangleBuffer[i + triangleCount].V1 += vertexCount;
						TriangleBuffer[i + triangleCount].V2 += vertexCount;
						TriangleBuffer[i + triangleCount].V3 += vertexCount;
					}
				}

				else if (TriangleBuffer[0] is ColorSmoothTriangle)
				{
					for (int i = 0; i < mesh.TriangleBuffer.Length; i++)
					{
						TriangleBuffer[i + triangleCount] = (IndexTriangle)mesh.TriangleBuffer[i].Clone();

						if (normalCount > 0)
						{
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N1 += normalCount;
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N2 += normalCount;
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N3 += normalCount;
						}
						TriangleBuffer[i + triangleCount].V1 += vertexCount;
						TriangleBuffer[i + triangleCount].V2 += vertexCount;
						TriangleBuffer[i + triangleCount].V3 += vertexCount;
					}
				}

				else if (TriangleBuffer[0] is SmoothTriangle)
				{
					for (int i = 0; i < mesh.TriangleBuffer.Length; i++)
					{
						TriangleBuffer[i + triangleCount] = (IndexTriangle)mesh.TriangleBuffer[i].Clone();
						TriangleBuffer[i + triangleCount].V1 += vertexCount;
						TriangleBuffer[i + triangleCount].V2 += vertexCount;
						TriangleBuffer[i + triangleCount].V3 += vertexCount;

						if (normalCount > 0)
						{
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N1 += normalCount;
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N2 += normalCount;
							((SmoothTriangle)TriangleBuffer[i + triangleCount]).N3 += normalCount;
						}
					}
				}
				else if (TriangleBuffer[0] is QuadraticTriangle)
				{
					// For QuadraticTriangle, V4 to V6 are vertex indices too and move by the same
					// offset.
					for (int i = 0; i < mesh.TriangleBuffer.Length; i++)
					{
						TriangleBuffer[i + triangleCount] = (IndexTriangle)mesh.TriangleBuffer[i].Clone();
						TriangleBuffer[i + triangleCount].V1 += vertexCount;
						TriangleBuffer[i + triangleCount].V2 += vertexCount;
						TriangleBuffer[i + triangleCount].V3 += vertexCount;
						((QuadraticTriangle)TriangleBuffer[i + triangleCount]).V4 += vertexCount;
						((QuadraticTriangle)TriangleBuffer[i + triangleCount]).V5 += vertexCount;
						((QuadraticTriangle)TriangleBuffer[i + triangleCount]).V6 += vertexCount;
					}
				}

				else if (TriangleBuffer[0] != null)
				{
					for (int i = 0; i < mesh.TriangleBuffer.Length; i++)
					{
						TriangleBuffer[i + triangleCount] = (IndexTriangle)mesh.TriangleBuffer[i].Clone();
						TriangleBuffer[i + triangleCount].V1 += vertexCount;
						TriangleBuffer[i + triangleCount].V2 += vertexCount;
						TriangleBuffer[i + triangleCount].V3 += vertexCount;
					}
				}
			}

			// Existing edges are kept and extended only when the caller skips recomputation and
			// both meshes have edges. Their endpoints move by the same vertex offset.
			if (!recomputeEdges && LineBuffer != null && mesh.LineBuffer != null)
			{
				int edgeCount = LineBuffer.Length;
				Array.Resize<IndexLine>(ref LineBuffer, edgeCount + mesh.LineBuffer.Length);

				for (int j1 = 0; j1 < mesh.LineBuffer.Length; j1++)
				{
					LineBuffer[j1 + edgeCount] = (IndexLine)mesh.LineBuffer[j1].Clone();
					LineBuffer[j1 + edgeCount].V1 += vertexCount;
					LineBuffer[j1 + edgeCount].V2 += vertexCount;
				}
			}

			RegenMode = regenType.RegenAndCompile;

			// Welding runs after every index has been offset, so it sees a single consistent
			// vertex array.
			if (weldNow) Weld();

			if (Normals != null && Normals.Length > 0)
			{
				if (recomputeEdges)
				{
					// Adjacency built before the merge no longer matches the triangle list, so it
					// is dropped before the edges are rebuilt.
					EdgeAdjacency = null;
					ComputeEdges();
				}
			}
			else
			{
				Normals = null;
				if (recomputeEdges) Edges = null;
				if (Normals != null && Normals.Length > 0)
				{
					RegenMode = regenType.CompileOnly;
					UpdateBoundingBox(null);
				}
				else
					RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Merges a quad to this mesh.
		/// </summary>
		/// <param name="quad">Quad to merge.</param>
		/// <param name="weldNow">Whether to weld vertices after the merge. Operation is irreversible since needs to duplicate existing vertices.</param>
		public virtual void MergeWith(Quad quad, bool weldNow)
		{
			// Array.Resize creates a new array from null, so an empty mesh can also take the quad.
			// quad.Vertices must hold at least 4 points.
			int vertexCount = _vertices == null ? 0 : _vertices.Length;
			Array.Resize<Point3D>(ref _vertices, vertexCount + 4);
			Array.Copy(quad.Vertices, 0, _vertices, vertexCount, 4);

			int triangleCount = TriangleBuffer == null ? 0 : TriangleBuffer.Length;
			Array.Resize<IndexTriangle>(ref TriangleBuffer, triangleCount + 2);

			// The quad is split along its 0-2 diagonal into (0,1,2) and (0,2,3). With 10 existing
			// vertices these become (10,11,12) and (10,12,13). Plain IndexTriangle entries are
			// added whatever the nature, and Normals and TextureCoords are not extended.
			IndexTriangle tri = new IndexTriangle();
			tri.V1 = 0 + vertexCount;
			tri.V2 = 1 + vertexCount;
			tri.V3 = 2 + vertexCount;
			TriangleBuffer[triangleCount] = tri;

			tri = new IndexTriangle();
			tri.V1 = 0 + vertexCount;
			tri.V2 = 2 + vertexCount;
			tri.V3 = 3 + vertexCount;
			TriangleBuffer[triangleCount + 1] = tri;

			RegenMode = regenType.RegenAndCompile;

			if (weldNow) Weld();

			RegenMode = regenType.RegenAndCompile;
		}


		/// <summary>
		/// Merges a quad to this mesh.
		/// </summary>
		/// <param name="quad">Quad to merge.</param>
		public void MergeWith(Quad quad)
		{
			MergeWith(quad, true);
		}


		/// <summary>
		/// Merges a Triangle to this mesh.
		/// </summary>
		/// <param name="triangle">Triangle to merge.</param>
		/// <param name="weldNow">Whether to weld vertices after the merge. Operation is irreversible since needs to duplicate existing vertices.</param>
		public virtual void MergeWith(Triangle triangle, bool weldNow)
		{
			// The same null handling as for quads applies. triangle.Vertices must hold at least 3
			// points.
			int vertexCount = _vertices == null ? 0 : _vertices.Length;

			Array.Resize<Point3D>(ref _vertices, vertexCount + 3);
			Array.Copy(triangle.Vertices, 0, _vertices, vertexCount, 3);

			int triangleCount = TriangleBuffer == null ? 0 : TriangleBuffer.Length;

			Array.Resize<IndexTriangle>(ref TriangleBuffer, triangleCount + 1);

			IndexTriangle tri = new IndexTriangle();
			tri.V1 = 0 + vertexCount;
			tri.V2 = 1 + vertexCount;
			tri.V3 = 2 + vertexCount;
			TriangleBuffer[triangleCount] = tri;

			RegenMode = regenType.RegenAndCompile;

			if (weldNow) Weld();

			RegenMode = regenType.RegenAndCompile;
		}

		/// <summary>
		/// Merges a Triangle to this mesh.
		/// </summary>
		/// <param name="triangle">Triangle to merge.</param>
		public void MergeWith(Triangle triangle)
		{
			MergeWith(triangle, true);
		}



		/// <summary>
		/// Computes planar extrusion on any profile.
		/// </summary>
		/// <param name="profile">Outer profile points.</param>
		/// <param name="holes">Inner profiles points.</param>
		/// <param name="direction">Extrusion vector.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="lightweight">Whether to create a lightweight mesh.</param>
		/// <returns>A mesh.</returns>
		private static M CreateFromProfile<M>(IList<Point3D> profile, IList<IList<Point3D>> holes, Vector3D direction, natureType meshNature, bool lightweight) where M : Mesh, new()
		{
			M m = new M();
			m.SetNature(meshNature, edgeStyleType.Sharp);

			BuildProfileMesh(profile, direction, out m._vertices, out m.TriangleBuffer, meshNature);

			// The outer loop stays first so its indices need no shift, and the hole meshes are
			// appended after it.
			if (holes != null)
			{
				Point3D[][] loopVertices = new Point3D[holes.Count + 1][]; // First local polygon is the vertex coordinates from the upper loop.
				IndexTriangle[][] loopTriangles = new IndexTriangle[holes.Count + 1][]; // First local polygon is the triangle array from the upper loop.

				loopVertices[0] = m._vertices;
				loopTriangles[0] = m.TriangleBuffer;

				for (int i = 0; i < holes.Count; i++)
					BuildProfileMesh(holes[i], direction, out loopVertices[i + 1], out loopTriangles[i + 1], meshNature);

				// Merge loops.
				CombineMeshes(loopVertices, loopTriangles, out m._vertices, out m.TriangleBuffer, false);
			}
			return m;
		}


		/// <summary>
		/// Computes planar extrusion on any profile.
		/// </summary>
		/// <param name="profile">Profile points.</param>
		/// <param name="direction">Extrusion vector.</param>
		/// <param name="vertices">Points of the extruded mesh.</param>
		/// <param name="triangles">Triangles of the extruded mesh.</param>
		/// <param name="meshNature">Mesh nature.</param>
		private static void BuildProfileMesh(IList<Point3D> profile, Vector3D direction, out Point3D[] vertices, out IndexTriangle[] triangles, natureType meshNature)
		{
			BuildProfileGeometry(profile, direction, Utility.IsClosedProfile(profile), out vertices, out triangles, meshNature);
		}


		/// <summary>
		/// Computes planar extrusion keeping reference of open/close faces and reusing mesh structure.
		/// </summary>
		/// <param name="amount">Extrusion vector.</param>
		public void ExtrudePlanar(Vector3D amount)
		{
			// Only open, non-lightweight meshes can be extruded. RevolvePlanar applies the same
			// two checks.
			if (IsClosed)
				throw new EyeshotException(LocalizationManager.Get("devDept.Eyeshot.Entities.Mesh.6"));

			if (LightWeight)
				throw new EyeshotException(LocalizationManager.Get("devDept.Eyeshot.Entities.Mesh.7"));

			ExtrudeCore(amount, true, true);
		}

		/// <summary>
		/// Computes planar extrusion keeping reference of open/close faces and reusing mesh structure.
		/// </summary>
		/// <param name="dx">Extrusion vector X component.</param>
		/// <param name="dy">Extrusion vector Y component.</param>
		/// <param name="dz">Extrusion vector Z component.</param>
		public void ExtrudePlanar(double dx, double dy, double dz)
		{
			ExtrudePlanar(new Vector3D(dx, dy, dz));
		}

		/// <summary>
		/// Computes planar extrusion.
		/// </summary>
		/// <param name="amount">Extrusion vector.</param>
		/// <param name="makeTopAndBottomWalls">Whether to add top and bottom wall to the extrusion.</param>
		/// <param name="flipOutward">Whether to flip the normals outward after the operation.</param>
		internal void ExtrudeCore(Vector3D amount, bool makeTopAndBottomWalls, bool flipOutward)
		{
			// The vertex array doubles in size: entry i + vertexCount is entry i moved by amount,
			// so 4 vertices get a moved copy at 4..7.
			int vertexCount = _vertices.Length;
			int f, j;
			int triangleCount = TriangleBuffer.Length;
			Array.Resize<Point3D>(ref _vertices, vertexCount * 2);
			for (f = vertexCount; f < vertexCount * 2; f++)
				_vertices[f] = Utility.CreateVertex(Nature, _vertices[f - vertexCount].X + amount.X, _vertices[f - vertexCount].Y + amount.Y, _vertices[f - vertexCount].Z + amount.Z);

			IndexTriangle tri;

			// Free edges are read before the buffer is resized, while it still holds only the
			// original triangles and no empty slots.
			IndexLine[] freeEdges = GetFreeEdges(TriangleBuffer, true);

			int index;
			int wallFactor = makeTopAndBottomWalls ? 2 : 1;
			// Each free edge gives a side quad of two triangles. The original triangles stay as
			// the bottom and, when walls are requested, are also copied to the top. A 2-triangle
			// square with 4 free edges gives 2*2 + 4*2 = 12.
			int newCount = triangleCount * wallFactor + freeEdges.Length * 2;

			Array.Resize<IndexTriangle>(ref TriangleBuffer, newCount);

			index = triangleCount;

			// With rings 0 and 1 and pointCount = vertexCount, each quad joins an edge to its
			// moved copy in the upper half of the array.
			foreach (IndexLine edge in freeEdges)
				AddQuadStrip(TriangleBuffer, Nature, edge.V1, edge.V2, 0, 1, vertexCount, ref index);

			if (makeTopAndBottomWalls)
			{
				for (j = 0; j < triangleCount; j++)
				{
					tri = TriangleBuffer[j];
					// V2 and V3 are swapped so the top copy faces the opposite way from the
					// bottom.
					TriangleBuffer[index++] = Utility.CreateTriangle(Nature, tri.V1 + vertexCount, tri.V3 + vertexCount, tri.V2 + vertexCount);
				}
			}

			if (flipOutward && Utility.FacesInward(TriangleBuffer, _vertices, amount)) FlipNormal();

			// Normals and edges refer to the old topology, so they are cleared and regenerated.
			NormalCache = null;

			LineBuffer = null;

			if (EdgeStyle == edgeStyleType.Free)
				EdgeStyleKind = edgeStyleType.Sharp;

			RegenMode = regenType.RegenAndCompile;
		}



		/// <summary>
		/// Computes planar extrusion on any profile.
		/// </summary>
		/// <param name="profile">Profile points.</param>
		/// <param name="direction">Extrusion vector.</param>
		/// <param name="isClosed">Whether the profile is closed or note.</param>
		/// <param name="vertices">Points of the extruded mesh.</param>
		/// <param name="triangles">Triangles of the extruded mesh.</param>
		/// <param name="meshNature">Mesh nature.</param>
		internal static void BuildProfileGeometry(IList<Point3D> profile, Vector3D direction, bool isClosed, out Point3D[] vertices, out IndexTriangle[] triangles, natureType meshNature)
		{
			// A closed profile repeats its first point at the end, so that last point gets no
			// vertex of its own.
			int pointCount = isClosed ? profile.Count - 1 : profile.Count;

			vertices = new Point3D[pointCount * 2];

			int m;
			for (m = 0; m < pointCount; m++)
				vertices[m] = profile[m];

			int h;

			for (h = 0; h < pointCount; h++)
				vertices[h + pointCount] = Utility.CreateVertex(meshNature, profile[h].X + direction.X, profile[h].Y + direction.Y, profile[h].Z + direction.Z);

			int i, j;

			// The triangle count uses profile.Count in both cases. A closed 5-point square gives
			// pointCount 4 and 8 triangles, with the modulo wrapping the last segment from 3 back
			// to 0. An open 4-point polyline gives 6 triangles and never wraps.
			int triangleCount = (profile.Count - 1) * 2;
			triangles = new IndexTriangle[triangleCount];

			int k;
			int index = 0;
			for (i = 0; i < profile.Count - 1; i++)
			{
				j = i % pointCount;
				k = (j + 1) % pointCount;

				// Rings are passed as 1, 0 here, the reverse of ExtrudeCore, so these strips have
				// the opposite winding.
				AddQuadStrip(triangles, meshNature, j, k, 1, 0, pointCount, ref index);
			}
		}

		/// <summary>
		/// Merges several vertex and triangle lists into a single mesh.
		/// </summary>
		/// <param name="loopVertices">Vertex lists.</param>
		/// <param name="loopTriangles">Triangle lists.</param>
		/// <param name="vertices">Merged vertices.</param>
		/// <param name="triangles">Merged triangles.</param>
		/// <param name="copyTriangles">Whether to create new triangles instead of shifting the existing ones.</param>
		private static void CombineMeshes(IList<IList<Point3D>> loopVertices, IList<IList<IndexTriangle>> loopTriangles, out Point3D[] vertices, out IndexTriangle[] triangles, bool copyTriangles)
		{
			// Loop 0 keeps its indices, and each later loop is shifted by the vertex count of all
			// loops before it. An 8-vertex outer loop and two 6-vertex holes give offsets 8 and
			// 14.
			int vertexOffset = loopVertices[0].Count; // Number of vertices from the first closed line.
			int g, h, i, l, m;
			int triangleCount = loopTriangles[0].Count;

			for (g = 1; g < loopVertices.Count; g++)
			{
				// With copyTriangles, new IndexTriangle objects carrying only V1 to V3 replace the
				// entries in the input lists. Otherwise the caller's triangle objects are shifted
				// in place, so they must not be shared with another mesh.
				if (copyTriangles)
				{
					for (i = 0; i < loopTriangles[g].Count; i++)
					{
						IndexTriangle p = loopTriangles[g][i];
						loopTriangles[g][i] = new IndexTriangle(p.V1 + vertexOffset, p.V2 + vertexOffset, p.V3 + vertexOffset);
					}
				}
				else
				{
					foreach (IndexTriangle q in loopTriangles[g])
					{
						q.V1 = q.V1 + vertexOffset;
						q.V2 = q.V2 + vertexOffset;
						q.V3 = q.V3 + vertexOffset;
					}
				}

				vertexOffset += loopVertices[g].Count;
				triangleCount += loopTriangles[g].Count;
			}

			// Assembling the full merged polygon.
			vertices = new Point3D[vertexOffset];
			triangles = new IndexTriangle[triangleCount];

			int vertexIndex = 0;
			int triangleIndex = 0;

			// Output order matches the offsets: the vertices and triangles of each loop follow
			// those of the loops before it.
			for (h = 0; h < loopVertices.Count; h++)
			{
				for (l = 0; l < loopVertices[h].Count; l++)
					vertices[vertexIndex++] = loopVertices[h][l];

				for (m = 0; m < loopTriangles[h].Count; m++)
					triangles[triangleIndex++] = loopTriangles[h][m];
			}
		}

		/// <summary>
		/// Vertex coordinates.
		/// </summary>
		public virtual Point3D[] Vertices
		{
			get { return _vertices; }
			set
			{
				// New vertices invalidate normals and edges, and the nature is detected again from
				// the new data.
				_vertices = value;
				DetectNature();
				Normals = null;
				Edges = null;
				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Triangles indexes.
		/// </summary>
		public IndexTriangle[] Triangles
		{
			get { return TriangleBuffer; }
			set
			{
				// Normals and edges index the triangles, so they are invalidated just as for
				// Vertices.
				TriangleBuffer = value;
				DetectNature();
				Normals = null;
				Edges = null;
				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Gets or sets the edges array.
		/// </summary>
		public IndexLine[] Edges
		{
			get { return LineBuffer; }
			set
			{
				LineBuffer = value;
				// This only raises NoRegenNoCompile to CompileOnly, so a pending RegenAndCompile
				// is kept.
				if (RegenMode == regenType.NotNeeded) RegenMode = regenType.CompileOnly;
			}
		}

		/// <summary>
		/// Normals averaging technique.
		/// </summary>
		public Mesh.normalAveragingType NormalAveragingMode
		{
			get { return NormalAveraging; }
			set
			{
				// The normal cache is dropped only on a real change, so setting the same mode
				// again keeps it.
				if (value != NormalAveraging)
					NormalCache = null;

				NormalAveraging = value;
				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Maximal angle between two surfaces that must be considered smooth. This is used to compute normals.
		/// </summary>
		public double SmoothingAngle
		{
			get { return normalAngleLimit; }
			set
			{
				normalAngleLimit = value;
				// The angle is in radians. Zero or a negative value restores the 30 degree
				// default, about 0.5236.
				if (normalAngleLimit <= 0) normalAngleLimit = Math.PI * 30.0 / 180.0;

				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Gets or sets the outline drawing mode.
		/// </summary>
		public edgeStyleType EdgeStyle
		{
			get { return EdgeStyleKind; }
			set
			{
				EdgeStyleKind = value;
				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Normals.
		/// </summary>
		public Vector3D[] Normals
		{
			get { return NormalCache; }
			set
			{
				NormalCache = value;
				// Any state other than NoRegenNoCompile, CompileOnly included, becomes
				// RegenAndCompile.
				if (RegenMode == regenType.NotNeeded)
					RegenMode = regenType.CompileOnly;
				else
					RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Mesh nature.
		/// </summary>
		public Mesh.natureType MeshNature { get { return Nature; } }

		/// <summary>
		/// Texture coordinates.
		/// </summary>
		public System.Drawing.PointF[] TextureCoords
		{
			get { return ScreenPoints; }
			set
			{
				ScreenPoints = value;
				// Regeneration follows the same rule as the Normals setter.
				if (RegenMode == regenType.NotNeeded)
					RegenMode = regenType.CompileOnly;
				else
					RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Computes planar revolve - Arbitrary axis and center.
		/// </summary>
		/// <param name="startAngle">Revolution starting angle.</param>
		/// <param name="deltaAngle">Angle range of revolution (between 0 and 2xPI).</param>
		/// <param name="axis">Revolution axis direction.</param>
		/// <param name="center">Revolution centre.</param>
		/// <param name="slices">Number of slices of revolution.</param>
		/// <param name="natureType">Mesh nature.</param>
		public void RevolvePlanar(double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, Mesh.natureType natureType)
		{
			if (IsClosed)
				throw new EyeshotException(LocalizationManager.Get("devDept.Eyeshot.Entities.Mesh.6"));

			if (LightWeight)
				throw new EyeshotException(LocalizationManager.Get("devDept.Eyeshot.Entities.Mesh.7"));

			// The current vertices serve as the profile. Their triangles become the start cap, and
			// a copy becomes the end cap.
			RevolveInPlace(_vertices, startAngle, deltaAngle, axis, center, slices, true, natureType);
		}

		/// <summary>
		/// Adds the first fit point at the end of the list.
		/// </summary>
		/// <typeparam name="T">Point type.</typeparam>
		/// <param name="points">Profile points.</param>
		/// <returns>The closed list of points.</returns>
		private static IList<T> CloseProfile<T>(IList<T> points) where T : Point2D
		{
			// An empty list throws here. An already closed profile gets its first point a second
			// time.
			List<T> lst = new List<T>(points.Count + 1);

			for (int i = 0; i < points.Count; i++)
				lst.Add(points[i]);

			lst.Add(points[0]);

			return lst;
		}

		/// <summary>
		/// Computes revolution on any profile.
		/// </summary>
		/// <param name="polygon">Outer profile points.</param>
		/// <param name="holes">Inner profiles points.</param>
		/// <param name="startAngle">Revolution starting angle.</param>
		/// <param name="deltaAngle">Angle range of revolution (between 0 and 2xPI).</param>
		/// <param name="axis">Revolution axis direction.</param>
		/// <param name="center">Revolution centre.</param>
		/// <param name="slices">Number of slices of revolution.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <returns>A mesh.</returns>
		private static M CreateRevolved<M>(IList<Point3D> polygon, IList<IList<Point3D>> holes, double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, Mesh.natureType meshNature) where M : Mesh, new()
		{
			M m = new M();
			m.SetNature(meshNature, edgeStyleType.Sharp);

			RevolveProfile(polygon, startAngle, deltaAngle, axis, center, slices, out m._vertices, out m.TriangleBuffer, meshNature);

			if (holes != null)
			{
				Point3D[][] loopVertices = new Point3D[holes.Count + 1][]; // First local polygon is the vertex coordinates from the upper loop.
				IndexTriangle[][] loopTriangles = new IndexTriangle[holes.Count + 1][]; // First local polygon is the triangle array from the upper loop.

				loopVertices[0] = m._vertices;
				loopTriangles[0] = m.TriangleBuffer;

				for (int i = 0; i < holes.Count; i++)
					RevolveProfile(holes[i], startAngle, deltaAngle, axis, center, slices, out loopVertices[i + 1], out loopTriangles[i + 1], meshNature);

				// Merge loops.
				CombineMeshes(loopVertices, loopTriangles, out m._vertices, out m.TriangleBuffer, false);
			}

			return m;
		}

		/// <summary>
		/// Computes revolution on any profile.
		/// </summary>
		/// <param name="profile">Profile points.</param>
		/// <param name="startAngle">Revolution starting angle.</param>
		/// <param name="deltaAngle">Angle range of revolution (between 0 and 2xPI).</param>
		/// <param name="axis">Revolution axis direction.</param>
		/// <param name="center">Revolution centre.</param>
		/// <param name="slices">Number of slices of revolution.</param>
		/// <param name="vertices">Export parameter.</param>
		/// <param name="triangles">Export parameter.</param>
		/// <param name="meshNature">Mesh nature.</param>
		private static void RevolveProfile(IList<Point3D> profile, double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, out Point3D[] vertices, out IndexTriangle[] triangles, natureType meshNature)
		{
			bool isClosed = Utility.IsClosedProfile(profile);

			RevolveProfileGeometry(profile, startAngle, deltaAngle, axis, center, slices, isClosed, meshNature, out vertices, out triangles);
		}

		private void RevolveInPlace(IList<Point3D> polygon, double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, bool makeTopAndBottomWalls, Mesh.natureType meshNature)
		{
			// polygonTC is the vertex count of one ring, and every ring offset is a multiple of
			// it.
			int polygonTC = polygon.Count;
			int TC2;
			int TC = TriangleBuffer != null ? TriangleBuffer.Length : 0;

			IndexTriangle tri;

			int sl1 = slices + 1;

			// This uses slices + 1 rings and keeps the profile as ring 0 when the interval starts
			// at zero, so the existing triangles can stay as the start cap.
			_vertices = GenerateRevolutionVertices(polygon, startAngle, deltaAngle, axis, center, slices, polygonTC, sl1, meshNature, true);

			// Free edges come from the original triangles, before the buffer is resized.
			IndexLine[] edg = GetFreeEdges(TriangleBuffer, true);

			int segments = makeTopAndBottomWalls ? 2 : 1;
			// Each free edge gives two triangles per slice. With 2 triangles, 4 free edges, 8
			// slices and walls: 2*2 + 8*4*2 = 68.
			int TC1 = (TC * segments) + (slices * edg.Length * 2);

			Array.Resize<IndexTriangle>(ref TriangleBuffer, TC1);

			TC2 = TC;

			foreach (IndexLine i in edg)
				for (var axsl = 0; axsl < slices; axsl++)
					AddQuadStrip(TriangleBuffer, meshNature, i.V1, i.V2, axsl, axsl + 1, polygonTC, ref TC2);

			// next rings are created through copies
			if (makeTopAndBottomWalls)
			{
				for (var tri1 = 0; tri1 < TC; tri1++)
				{
					tri = TriangleBuffer[tri1];
					// The end cap lies on the last ring, slices * polygonTC further on, with V2
					// and V3 swapped so it faces opposite the start cap.
					TriangleBuffer[TC2++] = Utility.CreateTriangle(meshNature, tri.V1 + slices * polygonTC, tri.V3 + slices * polygonTC, tri.V2 + slices * polygonTC);
				}
			}

			if (makeTopAndBottomWalls) FlipOutward();
		}

		/// <summary>
		/// Computes revolution on any profile.
		/// </summary>
		/// <param name="profile">Profile points.</param>
		/// <param name="startAngle">Revolution starting angle.</param>
		/// <param name="deltaAngle">Angle range of revolution (between 0 and 2xPI).</param>
		/// <param name="axis">Revolution axis direction.</param>
		/// <param name="center">Revolution centre.</param>
		/// <param name="slices">Number of slices of revolution.</param>
		/// <param name="isClosed">Whether to revolve a 2D closed profile.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="vertices">Export parameter.</param>
		/// <param name="triangles">Export parameter.</param>
		internal static void RevolveProfileGeometry(IList<Point3D> profile, double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, bool isClosed, natureType meshNature, out Point3D[] vertices, out IndexTriangle[] triangles)
		{
			// A full turn (|deltaAngle| of at least 2π) leaves out the closing ring, which would
			// repeat ring 0; the last strip wraps back to ring 0 instead. A partial turn keeps
			// slices + 1 rings.
			bool fullAngle = Math.Abs(deltaAngle) >= 2 * Math.PI;

			int k;
			int pointCount = isClosed ? profile.Count - 1 : profile.Count;

			int ringCount = fullAngle ? slices : slices + 1;

			vertices = GenerateRevolutionVertices(profile, startAngle, deltaAngle, axis, center, slices, pointCount, ringCount, meshNature, false);

			// next create connectivity
			int n, o;

			// Both cases give (profile.Count - 1) * slices * 2 triangles. A closed 5-point square
			// (4 distinct points) with 12 slices gives 48 vertices over a full turn and 52 over a
			// partial one, with 96 triangles either way.
			int triangleCount = (profile.Count - 1) * slices * 2;
			triangles = new IndexTriangle[triangleCount];

			int ringSteps, nextRing, nextPoint;

			int index = 0;
			ringSteps = fullAngle ? ringCount : ringCount - 1;

			for (k = 0; k < ringSteps; k++)
			{
				// The modulo only takes effect on a full turn, where ring slices - 1 is joined to
				// ring 0.
				nextRing = (k + 1) % ringCount;

				for (n = 0; n < profile.Count - 1; n++)
				{
					o = n % pointCount;
					nextPoint = (o + 1) % pointCount;

					AddQuadStrip(triangles, meshNature, o, nextPoint, k, nextRing, pointCount, ref index);
				}
			}
		}


		/// <summary>
		/// Computes revolution grid on any profile.
		/// </summary>
		/// <param name="profile">Points.</param>
		/// <param name="startAngle">Revolution starting angle.</param>
		/// <param name="deltaAngle">Angle range of revolution (between 0 and 2xPI).</param>
		/// <param name="axis">Revolution axis direction.</param>
		/// <param name="center">Revolution centre.</param>
		/// <param name="slices">Number of slices of revolution.</param>
		/// <param name="pointCount">Number of points of the profile.</param>
		/// <param name="ringCount">Number of rings of points to generate.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="keepProfile">Whether to keep the profile points as first ring when the revolution starts at zero.</param>
		/// <returns>Array of points of the mesh.</returns>
		internal static Point3D[] GenerateRevolutionVertices(IList<Point3D> profile, double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, int pointCount, int ringCount, Mesh.natureType meshNature, bool keepProfile)
		{
			// Angles come from the interval returned by Utility.FixRevAngle, not from the raw
			// arguments.
			Interval inte = Utility.FixRevAngle(startAngle, deltaAngle);

			int axsl, pt;
			Point3D[] vertexList = new Point3D[pointCount * ringCount];

			Vector3D dist;

			double distLength;

			for (pt = 0; pt < pointCount; pt++)
				vertexList[pt] = profile[pt];

			axis.Normalize();

			int sl1 = slices + 1;
			// The tables hold slices + 1 angles, so ringCount must not exceed slices + 1.
			double[] cosTheta = new double[sl1];
			double[] sinTheta = new double[sl1];

			double theta = inte.Min;
			// slices must be at least 1, since zero makes the step infinite. A 90 degree interval
			// with 3 slices gives a 30 degree step.
			double thetaStep = inte.Length / slices;

			for (axsl = 0; axsl < ringCount; axsl++)
			{
				cosTheta[axsl] = Math.Cos(theta);
				sinTheta[axsl] = Math.Sin(theta);
				theta += thetaStep;
			}

			Segment3D axisSegment = new Segment3D(center, center + axis);

			// Ring 0 keeps the profile points as they are only when keepProfile is set and the
			// interval starts at exactly zero. Otherwise ring 0 is recomputed at the start angle.
			int firstRing = keepProfile && inte.Min == 0 ? 1 : 0;

			for (pt = 0; pt < pointCount; pt++)
			{
				Point3D r = vertexList[pt];
				// Each point is rotated about its projection on axisSegment: p = foot + r·(cos θ·u
				// + sin θ·(axis × u)), where u is the unit radial direction and r its length.
				Point3D evt = r.ProjectTo(axisSegment);

				dist = Vector3D.Subtract(r, evt);
				distLength = dist.Length;

				// A point on the axis has radius 0 and a zeroed direction, so every ring repeats
				// its foot point.
				if (distLength > 0) dist.Normalize(); else dist = Vector3D.Zero;

				Vector3D df = Vector3D.Cross(axis, dist);

				for (axsl = firstRing; axsl < ringCount; axsl++)
				{
					// Vertices are stored ring by ring, so point p of ring a sits at a *
					// pointCount + p.
					int pos = axsl * pointCount + pt;

					vertexList[pos] = Utility.CreateVertex(meshNature,
												evt.X + distLength * cosTheta[axsl] * dist.X + distLength * sinTheta[axsl] * df.X,
												evt.Y + distLength * cosTheta[axsl] * dist.Y + distLength * sinTheta[axsl] * df.Y,
												evt.Z + distLength * cosTheta[axsl] * dist.Z + distLength * sinTheta[axsl] * df.Z);
				}
			}

			return vertexList;
		}

		/// <summary>
		/// Adds the two triangles of a grid face.
		/// </summary>
		/// <param name="triangles">Triangle indexes.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <param name="pos1">Face left vertex index.</param>
		/// <param name="pos2">Face right vertex index.</param>
		/// <param name="ring1">Index of the first ring.</param>
		/// <param name="ring2">Index of the second ring.</param>
		/// <param name="pointCount">Number of points of the profile.</param>
		/// <param name="index">Triangle array index.</param>
		internal static void AddQuadStrip(IndexTriangle[] triangles, Mesh.natureType meshNature, int pos1, int pos2, int ring1, int ring2, int pointCount, ref int index)
		{
			// The quad spanned by pos1, pos2 on ring1 and ring2 is split along the diagonal from
			// pos1 on ring1 to pos2 on ring2. Two slots must be free at index, which advances by
			// 2. With pointCount 4, pos 0 and 1 and rings 0 and 1, the triangles are (0,5,1) and
			// (0,4,5).
			triangles[index++] = Utility.CreateTriangle(meshNature, pos1 + ring1 * pointCount, pos2 + ring2 * pointCount, pos2 + ring1 * pointCount);
			triangles[index++] = Utility.CreateTriangle(meshNature, pos1 + ring1 * pointCount, pos1 + ring2 * pointCount, pos2 + ring2 * pointCount);
		}

		/// <summary>
		/// Creates a sphere mesh.
		/// </summary>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="slices">Number of sphere slices.</param>
		/// <param name="stacks">Number of sphere stacks.</param>
		/// <returns>A sphere.</returns>
		/// <remarks>This is equals to calling method <b>CreateSphere</b> with natureType parameter set to the value <i>natureType.RichSmooth</i>.</remarks>.
		public static Mesh CreateSphere(double radius, int slices, int stacks)
		{
			return Mesh.CreateSphere<Mesh>(radius, slices, stacks);
		}

		/// <summary>
		/// Creates a sphere mesh.
		/// </summary>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="slices">Number of sphere slices.</param>
		/// <param name="stacks">Number of sphere stacks.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <returns>A sphere.</returns>
		public static Mesh CreateSphere(double radius, int slices, int stacks, Mesh.natureType meshNature)
		{
			return Mesh.CreateSphere<Mesh>(radius, slices, stacks, meshNature);
		}

		/// <summary>
		/// Creates a sphere mesh.
		/// </summary>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="slices">Number of sphere slices.</param>
		/// <param name="stacks">Number of sphere stacks.</param>
		/// <returns>A sphere.</returns>
		/// <remarks>This is equals to calling method <b>CreateSphere</b> with natureType parameter set to the value <i>natureType.RichSmooth</i>.</remarks>.
		public static T CreateSphere<T>(double radius, int slices, int stacks) where T : Mesh, new()
		{
			return CreateSphere<T>(radius, slices, stacks, Mesh.natureType.RichSmooth);
		}

		/// <summary>
		/// Creates a sphere mesh.
		/// </summary>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="slices">Number of sphere slices.</param>
		/// <param name="stacks">Number of sphere stacks.</param>
		/// <param name="meshNature">Mesh nature.</param>
		/// <returns>A sphere.</returns>
		public static T CreateSphere<T>(double radius, int slices, int stacks, Mesh.natureType meshNature) where T : Mesh, new()
		{
			T result = new T();

			// Spheres are created with edge style None.
			result.SetNature(meshNature, edgeStyleType.None);

			// A failed build is reported as a plain Exception.
			if (!result.BuildSphere(radius, slices, stacks)) throw new Exception("Sphere creation failed");

			result.UpdateBoundingBox(null);
			// The bounding box is already up to date, so only a compile is requested.
			result.RegenMode = regenType.CompileOnly;

			return result;
		}


		#endregion
	}
}
