/*
 * Cuts a mesh by a plane and repackages the resulting triangles as new meshes. SubdivideBy works
 * in place: it finds edges whose end vertices lie strictly on opposite sides of the plane, inserts
 * a vertex where each such edge crosses, and splits every adjacent triangle in two while updating
 * the per-vertex edge lists and the normal cache. SplitBy runs SubdivideBy on a clone, sorts the
 * clone's triangles to one side or the other by the signed distance of their centroids, and builds
 * one mesh per side, optionally broken further into disjoint pieces. BuildCompactMesh turns a
 * subset of triangles into a mesh that holds only the vertices and texture coordinates they use,
 * TryGetPlane tests whether all triangles share one normal direction, and ExtractBoundaryLoops
 * chains directed edges into closed vertex loops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
	public partial class Mesh : Entity, IFace, ICloneable, ITriangles
    {
        /// <summary>
        /// Builds a mesh from the given triangles, numbered in the order each vertex and texture
        /// coordinate is first seen. For example, triangles (7,3,9) then (3,9,12) become (0,1,2)
        /// and (1,2,3), with old vertices 7, 3, 9 and 12 cloned into slots 0 to 3. Triangle indices
        /// must be valid for this mesh's Vertices and TextureCoords arrays.
        /// </summary>
        private Mesh BuildCompactMesh(List<IndexTriangle> triangles)
        {
            int[] textureMap = [];
            int vertexCount = 0, textureCount = 0;
            int vertexLength = Vertices.Length;
            RichTriangle richTriangle;
            RichSmoothTriangle richSmoothTriangle;
            // Maps an old vertex index to its new index; -1 marks a vertex not yet copied.
            int[] vertexMap = new int[vertexLength];
            int v1, v2, v3;
            List<PointF> textureCoords = [];
            List<Point3D> vertices;
            int i, j;
            List<IndexTriangle> newTriangles = new List<IndexTriangle>(Triangles.Length / 2);
            vertices = new List<Point3D>(vertexLength / 2);

            for (i = 0; i < vertexMap.Length; i++)
            {
                vertexMap[i] = -1;
            }

            bool hasTexture = Nature == natureType.RichPlain || Nature == natureType.RichSmooth;

            // Texture remapping runs only for the two rich natures, and only when coordinates are
            // present.
            hasTexture = hasTexture && TextureCoords != null;
            
            if (hasTexture)
            {
                int textureLength = TextureCoords.Length;
                textureCoords = new List<PointF>(textureLength / 2);
                textureMap = new int[textureLength];

                for (j = 0; j < textureMap.Length; j++)
                {
                    textureMap[j] = -1;
                }
            }

            foreach (IndexTriangle t in triangles)
            {
                if (vertexMap[t.V1] == -1)
                {
                    vertexMap[t.V1] = vertexCount;
                    v1 = vertexCount;
                    vertices.Add((Point3D)Vertices[t.V1].Clone());
                    vertexCount++;
                }
                else
                {
                    v1 = vertexMap[t.V1];
                }

                if (vertexMap[t.V2] == -1)
                {
                    vertexMap[t.V2] = vertexCount;
                    v2 = vertexCount;
                    vertices.Add((Point3D)Vertices[t.V2].Clone());
                    vertexCount++;
                }
                else
                {
                    v2 = vertexMap[t.V2];
                }

                if (vertexMap[t.V3] == -1)
                {
                    vertexMap[t.V3] = vertexCount;
                    v3 = vertexCount;
                    vertices.Add((Point3D)Vertices[t.V3].Clone());
                    vertexCount++;
                }
                else
                {
                    v3 = vertexMap[t.V3];
                }
                
                if (hasTexture)
                {
                    int T1 = 0, T2 = 0, T3 = 0;

                    switch (Nature)
                    {
                        case natureType.RichPlain:
                            // For rich natures, every triangle in the list must be of the matching
                            // rich triangle type, or this cast throws InvalidCastException.
                            richTriangle = (RichTriangle)t;

                            if (textureMap[richTriangle.T1] == -1)
                            {
                                textureMap[richTriangle.T1] = textureCount;
                                T1 = textureCount;
                                textureCoords.Add(TextureCoords[richTriangle.T1]);
                                textureCount = textureCount + 1;
                            }
                            else
                            {
                                T1 = textureMap[richTriangle.T1];
                            }

                            if (textureMap[richTriangle.T2] == -1)
                            {
                                textureMap[richTriangle.T2] = textureCount;
                                T2 = textureCount;
                                textureCoords.Add(TextureCoords[richTriangle.T2]);
                                textureCount = textureCount + 1;
                            }
                            else
                            {
                                T2 = textureMap[richTriangle.T2];
                            }

                            if (textureMap[richTriangle.T3] == -1)
                            {
                                textureMap[richTriangle.T3] = textureCount;
                                T3 = textureCount;
                                textureCoords.Add(TextureCoords[richTriangle.T3]);
                                textureCount = textureCount + 1;
                            }
                            else
                            {
                                T3 = textureMap[richTriangle.T3];
                            }

                            break;

                        case natureType.RichSmooth:
                            richSmoothTriangle = (RichSmoothTriangle)t;

                            if (textureMap[richSmoothTriangle.T1] == -1)
                            {
                                textureMap[richSmoothTriangle.T1] = textureCount;
                                T1 = textureCount;
                                textureCoords.Add(TextureCoords[richSmoothTriangle.T1]);
                                textureCount = textureCount + 1;
                            }
                            else
                            {
                                T1 = textureMap[richSmoothTriangle.T1];
                            }

                            if (textureMap[richSmoothTriangle.T2] == -1)
                            {
                                textureMap[richSmoothTriangle.T2] = textureCount;
                                T2 = textureCount;
                                textureCoords.Add(TextureCoords[richSmoothTriangle.T2]);
                                textureCount = textureCount + 1;
                            }
                            else
                            {
                                T2 = textureMap[richSmoothTriangle.T2];
                            }

                            if (textureMap[richSmoothTriangle.T3] == -1)
                            {
                                textureMap[richSmoothTriangle.T3] = textureCount;
                                T3 = textureCount;
                                textureCoords.Add(TextureCoords[richSmoothTriangle.T3]);
                                textureCount = textureCount + 1;
                            }
                            else
                            {
                                T3 = textureMap[richSmoothTriangle.T3];
                            }

                            break;
                    }

                    AddTriangle(this, v1, v2, v3, newTriangles, T1, T2, T3, 0, 0, 0);
                }
                else
                {
                    AddTriangle(this, v1, v2, v3, newTriangles);
                }
            }

            // When there is no texture, the result gets no TextureCoords, even if this mesh had
            // some.
            Mesh result = new Mesh(vertices.ToArray(), newTriangles);
            
            if (hasTexture)
            {
                result.TextureCoords = textureCoords.ToArray();
            }

            return result;
        }

		/// <summary>
		/// Splits the mesh by a plane [OPEN MODELING ONLY].
		/// </summary>
		/// <param name="plane">The splitting plane.</param>
		/// <param name="splits">Returns an array of new entities.</param>
		/// <returns>Returns booleanFailure.Success if the operation is successful; otherwise, it returns booleanFailure.NotIntersecting.</returns>
		public booleanFailureType SplitBy(Plane plane, out Mesh[] splits)
		{
			// Same as the overload below with splitDisjoint set to true.
			return SplitBy(plane, true, out splits);
		}
        
		/// <summary>
		/// Splits the mesh by a plane [OPEN MODELING ONLY].
		/// </summary>
		/// <param name="plane">The splitting plane.</param>
		/// <param name="splitDisjoint">Separates disjoint groups of triangles into different entities.</param>
		/// <param name="splits">Returns an array of new entities.</param>
		/// <returns>Returns booleanFailure.Success if the operation is successful; otherwise, it returns booleanFailure.NotIntersecting.</returns>
		public booleanFailureType SplitBy(Plane plane, bool splitDisjoint, out Mesh[] splits)
		{
			List<Mesh> meshes = [];
			// The plane cut runs on a clone, so SubdivideBy's rewriting of the vertex, triangle
			// and normal arrays lands on the copy.
			Mesh sub = (Mesh)Clone();
			if (sub.SubdivideBy(plane) == booleanFailureType.NotIntersecting)
            {
                // When nothing meets the plane, the out array is empty rather than null.
                splits = [];
                return booleanFailureType.NotIntersecting;
            }
			int vertexLength = sub._vertices.Length;

			List<Point3D> outVertices = new List<Point3D>(sub._vertices.Length / 2);
			List<IndexTriangle> outTriangles = new List<IndexTriangle>(sub.TriangleBuffer.Length / 2);

			List<Point3D> inVertices = new List<Point3D>(sub._vertices.Length / 2);
			List<IndexTriangle> inTriangles = new List<IndexTriangle>(sub.TriangleBuffer.Length / 2);

			// Each side has its own remap table. A vertex lying on the plane can be used by
			// triangles on both sides, and it then gets an independent index and a separate clone
			// in each half.
			int[] outFlags = new int[vertexLength];
			int[] inFlags = new int[vertexLength];

			for (int i = 0; i < vertexLength; i++)
			{
				outFlags[i] = -1;
				inFlags[i] = -1;
			}

			int outCount = 0;
			int inCount = 0;

			foreach (IndexTriangle t in sub.TriangleBuffer)
			{
				Point3D[] pts = [sub._vertices[t.V1], sub._vertices[t.V2], sub._vertices[t.V3]];
				Point3D centroid = Centroid(pts);
                
				// After subdivision, no triangle crosses the plane, so its centroid tells its
				// side. A centroid at zero distance counts as the non-negative side.
				if (plane.DistanceTo(centroid) < 0)
				{
					AppendSplitTriangle(outVertices, outTriangles, ref outCount, outFlags, t, pts);
				}
				else
				{
					AppendSplitTriangle(inVertices, inTriangles, ref inCount, inFlags, t, pts);
				}
			}

			// The texture check uses this mesh's nature and coordinates, not those of the
			// subdivided clone.
			bool hasTexture = (Nature == natureType.RichPlain || Nature == natureType.RichSmooth) && TextureCoords != null;
			
			Mesh outMesh = new Mesh(outVertices, outTriangles);

			if (hasTexture)
            {
                // Each half gets its own copy of the whole texture coordinate array. The array is
                // not compacted to the coordinates the half uses.
                outMesh.TextureCoords = new PointF[TextureCoords.Length];
                Array.Copy(TextureCoords, outMesh.TextureCoords, TextureCoords.Length);
            }
            
			Mesh inMesh = new Mesh(inVertices, inTriangles);

			if (hasTexture)
            {
                inMesh.TextureCoords = new PointF[TextureCoords.Length];
                Array.Copy(TextureCoords, inMesh.TextureCoords, TextureCoords.Length);
            }
            
			if (splitDisjoint)
			{
				// Halves left with no triangles are dropped, detected through the Undefined
				// nature.
				if (outMesh.MeshNature != natureType.Undefined)
                {
                    meshes.AddRange(outMesh.SplitDisjoint());
                }

                if (inMesh.MeshNature != natureType.Undefined)
                {
                    meshes.AddRange(inMesh.SplitDisjoint());
                }
            }
			else
			{
				if (outMesh.MeshNature != natureType.Undefined)
                {
                    meshes.Add(outMesh);
                }

                if (inMesh.MeshNature != natureType.Undefined)
                {
                    meshes.Add(inMesh);
                }
            }

			// Every resulting piece takes its attributes from this mesh, not from the clone.
			foreach (Mesh m in meshes)
            {
                m.CopyAttributes(this);
            }

            splits = meshes.ToArray();

			return booleanFailureType.Success;
		}

		/// <summary>
		/// Adds one triangle to a half, using vertexFlags as the old-to-new index table (negative
		/// means not yet added). It appends clones of any corner not seen before, so the halves do
		/// not share Point3D objects with the subdivided mesh. tpts must hold the triangle's
		/// corners in V1, V2, V3 order.
		/// </summary>
		private void AppendSplitTriangle(List<Point3D> vertices, List<IndexTriangle> triangles, ref int vertexCount, int[] vertexFlags, IndexTriangle triangle, Point3D[] tpts)
		{
			if (vertexFlags[triangle.V1] < 0)
			{
				Point3D v0 = (Point3D)tpts[0].Clone();
				vertices.Add(v0);
				vertexFlags[triangle.V1] = vertexCount;
				vertexCount++;
			}

			if (vertexFlags[triangle.V2] < 0)
			{
				Point3D v1 = (Point3D)tpts[1].Clone();
				vertices.Add(v1);
				vertexFlags[triangle.V2] = vertexCount;
				vertexCount++;
			}

			if (vertexFlags[triangle.V3] < 0)
			{
				Point3D v2 = (Point3D)tpts[2].Clone();
				vertices.Add(v2);
				vertexFlags[triangle.V3] = vertexCount;
				vertexCount++;
			}

			// All three flags are set by now. The source triangle is passed along with the new
			// indices.
			AddTriangle(this, vertexFlags[triangle.V1], vertexFlags[triangle.V2], vertexFlags[triangle.V3], triangles, triangle);
		}

		/// <summary>
		/// Arithmetic mean of three points: (0,0,0), (3,0,0) and (0,3,0) give (1,1,0). Only the
		/// first three entries are read.
		/// </summary>
		static Point3D Centroid(Point3D[] pts)
		{
			Point3D centroid = new Point3D
			{
				X = (pts[0].X + pts[1].X + pts[2].X) / 3.0,
				Y = (pts[0].Y + pts[1].Y + pts[2].Y) / 3.0,
				Z = (pts[0].Z + pts[1].Z + pts[2].Z) / 3.0
			};
			return centroid;
		}

        /// <summary>
        /// Splits the mesh by a plane [OPEN MODELING ONLY].
        /// </summary>
        /// <param name="plane">The splitting plane.</param>
        /// <returns>Returns booleanFailure.Success if the operation is successful; otherwise, it returns booleanFailure.NotIntersecting.</returns>
        public booleanFailureType SubdivideBy(Plane plane)
		{
			// From the way it is used below, allEdges[i] lists the edges starting at vertex i.
			// Each entry holds the other end in V2 and its one or two triangles in Mum and Dad,
			// with Dad set to -1 when there is only one.
			int nEdges = Utility.GetEdgesWithoutDuplicates(TriangleBuffer, _vertices.Length, out LinkedList<SharedEdge>[] allEdges);

			// The new list holds the same LinkedList objects as allEdges, so edits to existing
			// lists show in both. Lists for new vertices are appended only to this one.
			List<LinkedList<SharedEdge>> edges = new List<LinkedList<SharedEdge>>(allEdges);

			int n = allEdges.Length;

			short[] stat = new short[_vertices.Length];

			// The tolerance below comes from the bounding box diagonal, so the box is regenerated
			// first if it is missing.
			if (BoxMin == (Point3D)null || BoxMax == (Point3D)null)
            {
                Regen(0.0);
            }

            double tol = BoxSize.Diagonal;

			List<Point3D> vertices = [.._vertices];
			List <IndexTriangle> faces = [..TriangleBuffer];
			List <Vector3D> normals = [.. NormalCache];

			bool point_over_plane_exists = false;

			// stat holds each original vertex's side: 0 within tolerance of the plane, otherwise
			// the sign of its distance. New vertices get no entry.
			for (int i = 0; i < _vertices.Length; i++)
			{
				double dist = plane.DistanceTo(_vertices[i]);

				if (Utility.AreEqual(dist, 0.0, tol))
				{
					stat[i] = 0;
					point_over_plane_exists = true;
				}
				else
					stat[i] = (short)Math.Sign(dist);
			}


			booleanFailureType state = booleanFailureType.NotIntersecting;

			// A vertex on the plane counts as an intersection even if no edge ends up cut.
			if (point_over_plane_exists)
            {
                state = booleanFailureType.Success;
            }

            // Run along all vertices.

            for (int i = 0; i < n; i++)
			{

				if (stat[i] != 0)
				{
					for (LinkedListNode<SharedEdge> node = allEdges[i].First; node != null; node = node.Next)
					{
						// Entries appended to this list during the loop point to new vertices,
						// whose indices are past the end of stat. They are added last, so stopping
						// at the first one skips only them.
						if (node.Value.V2 >= stat.Length)
							break;

						// The product is -1 only when the two ends lie strictly on opposite sides.
						// An end on the plane gives 0, so that edge is left whole.
						if (stat[i] * stat[node.Value.V2] == -1)
							nEdges += SplitEdgeAtPlane(Nature, plane, i, node.Value, edges, vertices, faces, normals);
					}
				}
			}

			// Any added triangle means a cut took place.
			if (TriangleBuffer.Length != faces.Count)
				state = booleanFailureType.Success;

			// The working lists replace the mesh's arrays. Edge adjacency, computed edges and the
			// triangle octree then have to be rebuilt or cleared to match.
			_vertices = vertices.ToArray();
			TriangleBuffer = faces.ToArray();
			NormalCache = normals.ToArray();
			EdgeAdjacency = Utility.GetUniqueEdges(edges.ToArray(), nEdges);

			ComputeEdges();
			TriangleOctree = null;

			RegenMode = regenType.CompileOnly;

			return state;
		}

		/// <summary>
		/// Cuts the edge from start to sharedEdge.V2 at the plane and splits its one or two
		/// triangles. The return value is the number of edges added: 0 when the segment misses the
		/// plane, 2 for a boundary edge, 3 for an edge shared by two triangles.
		/// </summary>
		static int SplitEdgeAtPlane(natureType nature, Plane plane, int start, SharedEdge sharedEdge, List<LinkedList<SharedEdge>> edges, List<Point3D> vertices, List<IndexTriangle> triangles, List<Vector3D> normals)
		{
			Segment3D segment = new Segment3D(vertices[start], vertices[sharedEdge.V2]);

			int count = 0;

			if (!segment.IntersectWith(plane, out Point3D intersection))
            {
                return count;
            }

            Point3D point = (Point3D)vertices[0].Clone();

            point.X = intersection.X;
			point.Y = intersection.Y;
			point.Z = intersection.Z;

			// The new vertex goes at the end of the list, so its index is the old count.
			int newVertex = vertices.Count;
			vertices.Add(point);

			// Keeps the edge-list index aligned with the new vertex index.
			edges.Add(new LinkedList<SharedEdge>());

			int normalIndex;

			// Flat natures signal -1, and the triangle splitter then copies the per-triangle
			// normal. Smooth natures interpolate a new vertex normal between the edge ends'
			// normals, which are read from the Mum triangle.
			switch (nature)
			{
				case natureType.RichPlain:
				case natureType.ColorPlain:
				case natureType.MulticolorPlain:
				case natureType.Plain:
					normalIndex = -1;
					break;
				default:
					GetEdgeNormals(start, sharedEdge.V2, (SmoothTriangle)triangles[sharedEdge.Mum], out int startNormal, out int endNormal);
					normalIndex = normals.Count;
					normals.Add(Utility.NormalInterpolation(vertices[start], normals[startNormal], vertices[sharedEdge.V2], normals[endNormal], vertices[newVertex]));
					break;
			}

			SharedEdge edge = new SharedEdge();

			edge.V2 = newVertex;
			// The triangles must be split while sharedEdge.V2 still holds the original end vertex,
			// because the splitter needs both original ends.
			edge.Mum = SplitTriangleAlongEdge(start, sharedEdge.V2, newVertex, sharedEdge.Mum, edges, triangles, normals, normalIndex);
			count++;

			if (sharedEdge.Dad != -1)
			{
				edge.Dad = SplitTriangleAlongEdge(start, sharedEdge.V2, newVertex, sharedEdge.Dad, edges, triangles, normals, normalIndex);
				count++;
			}

			// The second half of the edge, from the old end to the new vertex, is filed under the
			// old end; the new vertex always has the higher index. The original entry is then
			// shortened so it runs from start to the new vertex.
			edges[sharedEdge.V2].AddLast(edge);
			sharedEdge.V2 = newVertex;
			count++;

			return count;
		}

		/// <summary>
		/// Splits one triangle at newVertex. The existing entry keeps start and the third vertex,
		/// with end replaced, and a copy keeps end and the third vertex, with start replaced. For
		/// example, (s,e,t) becomes (s,n,t) plus the appended (n,e,t). Returns the appended
		/// triangle's index.
		/// </summary>
		static int SplitTriangleAlongEdge(int start, int end, int newVertex, int triangleIndex, List<LinkedList<SharedEdge>> edges, List<IndexTriangle> triangles, List<Vector3D> normals, int normalIndex)
		{
			IndexTriangle tria = triangles[triangleIndex];
			IndexTriangle triaNew = (IndexTriangle)tria.Clone();

			int thirdVertex = tria.GetThirdVertex(start, end);

			tria.ReplaceVertexIndex(end, newVertex);

			int newIndex = triangles.Count;

			triaNew.ReplaceVertexIndex(start, newVertex);
			triangles.Add(triaNew);

			// The flat case indexes normals by triangle, so the new triangle gets a copy of its
			// parent's normal at the matching position. In the smooth case, both halves point
			// their new corner at the shared interpolated normal.
			if (normalIndex == -1)
            {
                normals.Add((Vector3D)normals[triangleIndex].Clone());
            }
            else
			{
				SetSmoothNormal(newVertex, normalIndex, (SmoothTriangle)tria);
				SetSmoothNormal(newVertex, normalIndex, (SmoothTriangle)triaNew);
			}

			// The edge from end to the third vertex now borders the new triangle instead of the
			// old one. The edge is looked up by its lower and higher index.
			Utility.GetMinMax(end, thirdVertex, out int min, out int max);
			ReplaceEdgeTriangle(Utility.GetEdge(min, max, edges), triangleIndex, newIndex);
			SharedEdge edge = new SharedEdge();

			edge.V2 = newVertex;
			edge.Mum = triangleIndex;
			edge.Dad = newIndex;

			// The new inner edge, from the third vertex to newVertex, is bordered by both halves.
			edges[thirdVertex].AddLast(edge);
			return newIndex;
		}

		/// <summary>
		/// Sets the normal index of the corner holding vertex. A vertex that is neither V1 nor V2
		/// is treated as V3 without a check.
		/// </summary>
		static void SetSmoothNormal(int vertex, int normal, SmoothTriangle triangle)
		{
			if (triangle.V1 == vertex)
			{
				triangle.N1 = normal;
			}
            else
            {
                if (triangle.V2 == vertex)
                {
                    triangle.N2 = normal;
                }
                else
                {
                    triangle.N3 = normal;
                }
            }
        }

        /// <summary>
        /// Finds the normal indices at the corners holding start and end. It assumes both vertices
        /// belong to the triangle; otherwise the last branch is taken silently.
        /// </summary>
        static void GetEdgeNormals(int start, int end, SmoothTriangle triangle, out int startNormal, out int endNormal)
		{
			if (triangle.V1 == start)
			{
				startNormal = triangle.N1;
				if (triangle.V2 == end)
                {
                    endNormal = triangle.N2;
                }
                else
                {
                    endNormal = triangle.N3;
                }
            }
			else
			{
				if (triangle.V2 == start)
				{
					startNormal = triangle.N2;
					if (triangle.V1 == end)
                    {
                        endNormal = triangle.N1;
                    }
                    else
                    {
                        endNormal = triangle.N3;
                    }
                }
                else
				{
					startNormal = triangle.N3;
                    endNormal = triangle.V1 == end ? triangle.N1 : triangle.N2;
                }
            }
        }

        /// <summary>
        /// If oldTriangle is not Mum, Dad is overwritten without a check.
        /// </summary>
        static void ReplaceEdgeTriangle(SharedEdge edge, int oldTriangle, int newTriangle)
		{
			if (edge.Mum == oldTriangle)
            {
                edge.Mum = newTriangle;
            }
            else
            {
                edge.Dad = newTriangle;
            }
        }

		/// <summary>
		/// Returns true only when every triangle's normal is parallel, within tol, to the first
		/// triangle's normal. An empty mesh returns false.
		/// </summary>
		internal bool TryGetPlane(double tol, out Plane plane)
		{
			Vector3D nz = default;
			plane = default;
			
			if (TriangleBuffer.Length == 0)
				return false;

			for (int t = 0; t < TriangleBuffer.Length; t++)
			{
				Triangle tmp = new Triangle(Vertices[TriangleBuffer[t].V1], Vertices[TriangleBuffer[t].V2], Vertices[TriangleBuffer[t].V3]);
				tmp.Regen(tol);
				tmp.Normal.Normalize();

				if (nz == (Vector3D)null)
					nz = tmp.Normal;
				else if (!Vector3D.AreParallel(nz, tmp.Normal, tol))
					return false;
			}

			// The plane passes through the first vertex and uses the first triangle's normalized
			// normal. The distance of the other triangles from this plane is not tested.
			plane = new Plane(Vertices[0], nz);
			return true;
		}

		/// <summary>
		/// Chains directed edges into closed loops of vertex indices. Points are projected onto the
		/// plane only to choose among branches. On failure, boundaryLoops stays null. For example,
		/// edges (0,1), (1,2) and (2,0) give the single loop [0,1,2].
		/// </summary>
		static bool ExtractBoundaryLoops(List<(int, int)> edges, Plane plane, IList<Point3D> points, out List<List<int>> boundaryLoops)
		{
			PlanarPointMap projection;
			projection.Plane = plane;
			projection.SourcePoints = points;
			boundaryLoops = null;
			var graph = new Dictionary<int, List<int>>();
			var inDegree = new Dictionary<int, int>();

			foreach ((int Start, int End) edge in edges)
			{
				var u = edge.Start;
				var v = edge.End;

				if (!graph.TryGetValue(u, out var uList))
				{
					uList = [];
					graph[u] = uList;
				}

				uList.Add(v);
				inDegree.TryGetValue(v, out var degree);
				inDegree[v] = degree + 1;

				if (!graph.ContainsKey(v))
                {
                    graph[v] = [];
                }
            }

            // Each node must have as many outgoing as incoming edges, or some path could not
            // close.
            foreach (KeyValuePair<int, List<int>> node in graph)
            {
                inDegree.TryGetValue(node.Key, out var degree);
                if (node.Value.Count != degree)
				{
					return false; // Open loop (T-junction or missing boundary)
				}
			}

			projection.ProjectedCache = new Dictionary<int, Point2D>(graph.Count);
			var loops = new List<List<int>>();

			foreach (var (Start, End) in edges)
			{
				int startNode = Start;
				int endNode = End;

				// Removing the edge marks it used, so each directed edge starts or joins at most
				// one loop; edges already used by an earlier loop are skipped.
				if (graph[startNode].Remove(endNode))
				{
					var loop = new List<int> { startNode };
					int prevNode = startNode;
					int currentNode = endNode;

					while (currentNode != startNode)
					{
						loop.Add(currentNode);

						// A loop longer than the number of edges cannot be valid, so this check
						// bounds the walk.
						if (loop.Count > edges.Count)
						{
							return false;
						}

						var neighbors = graph[currentNode];

						if (neighbors.Count == 0)
						{
							return false;
						}

						int bestIdx = 0;

						// With several unused outgoing edges, the walk takes the neighbour reached
						// by the smallest counter-clockwise rotation from the direction pointing
						// back to the previous node, measured in projected plane coordinates.
						if (neighbors.Count > 1)
						{
							// Pick the neighbor that creates the leftmost turn to keep loops tight
							var pCurrent = ProjectPoint(currentNode, ref projection);
							var pPrevDir = Math.Atan2(ProjectPoint(prevNode, ref projection).Y - pCurrent.Y, ProjectPoint(prevNode, ref projection).X - pCurrent.X);

							double minAngle = double.MaxValue;

							for (int i = 0; i < neighbors.Count; i++)
							{
								var pNext = ProjectPoint(neighbors[i], ref projection);
								double angle = Math.Atan2(pNext.Y - pCurrent.Y, pNext.X - pCurrent.X) - pPrevDir;

								// Angles are wrapped into the range (0, 2π], so a neighbour
								// straight back along the incoming direction scores 2π and is
								// picked last.
								while (angle <= 0)
                                {
                                    angle += 2 * Math.PI;
                                }

                                if (angle < minAngle)
								{
									minAngle = angle;
									bestIdx = i;
								}
							}
						}

						var nextNode = neighbors[bestIdx];
						neighbors.RemoveAt(bestIdx);
						prevNode = currentNode;
						currentNode = nextNode;
					}

					// A closed walk with fewer than three nodes, such as a pair of opposite edges,
					// fails the whole extraction.
					if (loop.Count < 3)
                    {
                        return false;
                    }

                    loops.Add(loop);
                }
			}

			boundaryLoops = loops;

			return true;
		}
	}
}
