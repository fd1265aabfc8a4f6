using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Class that defines a mesh.
    /// </summary>
	public partial class Mesh : Entity, IFace, ICloneable, ITriangles
    {
        /// <summary>
        /// This method creates a spherical mesh.
        /// </summary>
        /// <param name="radius"></param>
        /// <param name="sides"></param>
        /// <param name="rings"></param>
        /// <returns>True is creation is successful.</returns>
        internal bool BuildSphere(double radius, int sides, int rings)
        {
            // radius must be at least zeroTol, sides at least 3 and rings at least 2. Otherwise
            // the mesh is left unchanged and the method returns false.
            if (radius < Utility.zeroTol || sides < 3 || rings < 2)
                return false;

            bool computeNormals = true;

            // These four natures compute no vertex normals while the shape is built. UpdateNormals
            // rebuilds their normals afterwards, once vertices and triangles are filled.
            switch (Nature)
            {
                case natureType.Plain:
                case natureType.Smooth:
                case natureType.ColorPlain:
                case natureType.ColorSmooth:
                    computeNormals = false;
                    break;
            }

            Utility.CreateSphere(Nature, radius, sides, rings, computeNormals, false, out _vertices, out TriangleBuffer, out NormalCache, out _);

			if (!computeNormals)
				UpdateNormals();

			return true;
        }
        
		/// <summary>
        /// Merges the array of meshes into one in input
        /// </summary>
        /// <param name="meshes">an array of meshes</param>
        /// <returns>the mesh union of the array of meshes</returns>
        private static T MergeMeshes<T>(T[] meshes) where T : Mesh, new()
        {
            // Null entries are skipped. An empty or all-null array returns null.
            T ret = null;

			foreach (T mesh in meshes)
			{
				if (mesh != null)
				{
					if (ret == null)
					{
						// The first non-null mesh becomes the result itself, not a copy, so the
						// later merges change that input mesh.
						ret = mesh;
					}
					else
						ret.MergeWith(mesh, false, false);
				}
			}

            if (ret != null)
            {
				// Edges are rebuilt from the free edges of the merged triangles before Weld runs.
				ret.Edges = ret.GetFreeEdges(ret.Triangles, false);

				ret.Weld(); 
            }

            return ret;
        }

		#region Extruded Meshes

		private static void SweepCurveVertices(ICurve profile, Transformation startTransform, Transformation endTransform, Plane[] aliquotPlanes, double tol, out Point3D[] outVertices)
		{
			// Create (local) vertices of profile
			Entity prfEntity = (Entity)profile.Clone();
			prfEntity.Regen(tol);
			// A closed profile gets one extra point that repeats its first point, so the strip
			// seam closes. For example, 10 regenerated points give vertNum 11.
			int vertNum = ((ICurve)prfEntity).IsClosed ? prfEntity.Vertices.Length + 1 : prfEntity.Vertices.Length;
			int i, j, k, l, m;
			ICurve reppo;
			int starter;

			// Create the vertices of the (final) solid
			int planNum = aliquotPlanes.Length;
			starter = 0;
			m = 0;
			if (startTransform != null)
				m++;
			if (endTransform != null)
				m++;
			// The layout is one row of vertNum points per plane, plus an optional start row and
			// end row. For example, vertNum 11, 5 planes and both rims give 77 points.
			Point3D[] tempVerts = new Point3D[vertNum * (planNum + m)];

			// First rim
			if (startTransform != null)
			{
				// The start rim clones the profile before any plane rotation is applied to it.
				reppo = (ICurve)prfEntity.Clone();
				((Entity)reppo).TransformBy(startTransform);
				((Entity)reppo).Regen(tol);
				// When a start rim is present it takes row 0, so starter shifts the central rows
				// down by one.
				starter++;

				for (j = 0; j < vertNum; j++)
				{
					if (reppo.IsClosed && j == vertNum - 1)
						tempVerts[j] = (Point3D)(((Entity)reppo).Vertices[0].Clone());
					else
						tempVerts[j] = (Point3D)(((Entity)reppo).Vertices[j].Clone());
				}
			}

			// Central part
			for (i = 0; i < planNum; i++)
			{
				// The profile is moved cumulatively. Each step rotates the already-moved profile
				// from plane i - 1 to plane i, so the rotations must run in plane order. At i = 0
				// the profile is used as it stands.
				if (i > 0)
				{
					// Transform final curve using aliquotPlanes rotations
					Transformation trsf = new Transformation();
					trsf.Rotation(aliquotPlanes[i - 1], aliquotPlanes[i]);
					prfEntity.TransformBy(trsf);
				}

                prfEntity.Regen(tol);

                for (k = 0; k < vertNum; k++)
				{
					if (((ICurve)prfEntity).IsClosed && k == vertNum - 1)
						tempVerts[k + (i + starter) * vertNum] = (Point3D)(prfEntity.Vertices[0].Clone());
					else
						tempVerts[k + (i + starter) * vertNum] = (Point3D)(prfEntity.Vertices[k].Clone());
				}
			}

			// Second rim (closure surface)
			if (endTransform != null)
			{
				// The end rim clones the profile after the last rotation, so endTransform acts on
				// the profile as placed at the last plane.
				reppo = (ICurve)prfEntity.Clone();
				((Entity)reppo).TransformBy(endTransform);
				((Entity)reppo).Regen(tol);

				for (l = 0; l < vertNum; l++)
				{
					// The end rim always fills the last row, whether or not there is a start rim.
					if (reppo.IsClosed && l == vertNum - 1)
						tempVerts[tempVerts.Length - vertNum + l] = (Point3D)(((Entity)reppo).Vertices[0].Clone());
					else
						tempVerts[tempVerts.Length - vertNum + l] = (Point3D)(((Entity)reppo).Vertices[l].Clone());
				}
			}

			outVertices = tempVerts;
		}

		private static void BuildGridTriangles(Point3D[] vertices, int vertNum, int planNum, natureType nature, out IndexTriangle[] triangles)
		{
			// Each of the vertNum - 1 columns and planNum - 1 row gaps gives one quad, and each
			// quad gives two triangles. Here planNum is the number of rows in vertices.
			triangles = new IndexTriangle[(vertNum - 1) * (planNum - 1) * 2];
			int c = 0;
			for (int i = 0; i < vertices.Length - vertNum; i++)
			{
				// The last point of a row has no right neighbour, so it starts no quad. For
				// example, vertNum 4 with 3 rows visits i from 0 to 7, skips 3 and 7, and builds
				// 12 triangles.
				if (i % vertNum != vertNum - 1)
				{
					// Both triangles share the diagonal from i + vertNum to i + 1.
					IndexTriangle temp = Utility.CreateTriangle(nature, i + vertNum, i, i + 1);
					triangles[c] = temp;
					c++;
					temp = Utility.CreateTriangle(nature, i + vertNum, i + 1, i + vertNum + 1);
					triangles[c] = temp;
					c++;
				}
			}
		}

		private static void ClipVerticesToPlanes(Mesh outMesh, Plane[] planes, int step, int from, int to)
		{
			// Eventually update mesh boundingbox

			if (outMesh.BoxMin == null || outMesh.BoxMax == null)
				outMesh.Regen(0);

			// Reference length
			double refDist = outMesh.BoxSize.Diagonal;

			// Going through the auxiliary planes
			for (int j = 0; j < planes.Length; j++)
			{
				// Null planes are skipped.
				if (planes[j] != null)
				{
					for (int i = from; i < to; i++)
					{
						ClipSegmentToPlane(outMesh.Vertices, planes[j], i, i + from == i + from ? i + step : i + step, refDist);
					}
				}
			}
		}

		/// <summary>
		/// Clips the segment between first and last points by the plane in input: when the plane intersects
		/// the segment, one of its points is moved to the intersection; when the plane does not cut it,
		/// the point farther from the plane is moved onto the other one.
		/// </summary>
		/// <param name="vertices">segment vertices</param>
		/// <param name="cuttingPlane">cutting plane</param>
		/// <param name="first">index of first point in segment</param>
		/// <param name="last">index of last point in segment</param>
		/// <param name="refDist">tolerance used to compare the distance of the first point with zero</param>
		private static bool ClipSegmentToPlane(Point3D[] vertices, Plane cuttingPlane, int first, int last, double refDist)
		{
			double firstDist = cuttingPlane.DistanceTo(vertices[first]);
            Segment3D seg = new Segment3D(vertices[first], vertices[last]);
         
			// Return value is true only when the segment crosses the plane. In that case, last is
			// moved when first lies on the negative side or within refDist of the plane; otherwise
			// first is moved.
			bool ret = seg.IntersectWith(cuttingPlane, out Point3D outPoint);
			if (ret)
			{
				if (firstDist < 0.0 || Utility.AreEqual(firstDist, 0.0, refDist))
					vertices[last] = outPoint;
				else
					vertices[first] = outPoint;
			}
			else
			{
                // Signed distances are compared here. The point with the greater distance
                // collapses onto the other point, so the segment shrinks to a single point.
                if (cuttingPlane.DistanceTo(vertices[last]) > firstDist)
					vertices[last] = (Point3D)vertices[first].Clone();
				else
					vertices[first] = (Point3D)vertices[last].Clone();
			}
			return ret;
		}

		#endregion Extruded Meshes

		#region Tools

		internal static Mesh JoinMeshes(Mesh[] mshs, natureType type, bool clone)
		{
			Point3D[][] verts = new Point3D[mshs.Length][];
			IndexTriangle[][] ts = new IndexTriangle[mshs.Length][];
			int j;
			for (j = 0; j < verts.Length; j++)
			{
				// Work on vertices
				verts[j] = mshs[j]._vertices;

				// Work on triangles
				if (clone)
				{
					ts[j] = new IndexTriangle[mshs[j].TriangleBuffer.Length];
					// IndexTriangle is a class, so the new array still holds the same triangle
					// objects.
					mshs[j].TriangleBuffer.CopyTo(ts[j], 0);
				}
				else
					ts[j] = mshs[j].TriangleBuffer;
			}

			Mesh result = new Mesh(type);
			CombineMeshes(verts, ts, out result._vertices, out result.TriangleBuffer, clone);

			return result;            
		}
		#endregion Tools

		#region Create Torus
		/// <summary>
		/// Builds a mesh of type torus using default options (Mesh.natureType.Plain and Mesh.edgeStyleType.None).
		/// </summary>
		/// <param name="majorRadius">It's the radius measured from the center of the torus to the center of the tube.</param>
		/// <param name="minorRadius">It's the radius of the tube.</param>
		/// <param name="sides">It's the number of sides.</param>
		/// <param name="rings">It's the number of rings.</param>
		/// <returns>A new torus.</returns> 
		public static Mesh CreateTorus(double majorRadius, double minorRadius, int sides, int rings)
		{
			return Mesh.CreateTorus<Mesh>(majorRadius, minorRadius, sides, rings, Mesh.natureType.Plain);
		}

		/// <summary>
		/// Builds a mesh of type torus using Mesh.natureType.Plain and Mesh.edgeStyleType.None.
		/// </summary>
		/// <param name="majorRadius">It's the radius measured from the center of the torus to the center of the tube.</param>
		/// <param name="minorRadius">It's the radius of the tube.</param>
		/// <param name="sides">It's the number of sides.</param>
		/// <param name="rings">It's the number of rings.</param>
		/// <returns>A new torus.</returns> 
		public static T CreateTorus<T>(double majorRadius, double minorRadius, int sides, int rings) where T : Mesh, new()
		{
            return Mesh.CreateTorus<T>(majorRadius, minorRadius, sides, rings, Mesh.natureType.Plain);
		}

        /// <summary>
        /// Builds a torus using the chosen mesh type and Mesh.edgeStyleType.None.
        /// </summary>
        /// <param name="majorRadius">It's the radius measured from the center of the torus to the center of the tube.</param>
        /// <param name="minorRadius">It's the radius of the tube.</param>
        /// <param name="sides">It's the number of sides.</param>
        /// <param name="rings">It's the number of rings.</param>
        /// <param name="meshNature">Mesh nature type.</param>
        /// <returns>A new torus.</returns> 
        public static Mesh CreateTorus(double majorRadius, double minorRadius, int sides, int rings, natureType meshNature)
        {
		    return Mesh.CreateTorus<Mesh>(majorRadius, minorRadius, sides, rings, meshNature);
        }

		/// <summary>
		/// Builds a torus using the chosen mesh type and Mesh.edgeStyleType.None.
		/// </summary>
		/// <param name="majorRadius">It's the radius measured from the center of the torus to the center of the tube.</param>
		/// <param name="minorRadius">It's the radius of the tube.</param>
		/// <param name="sides">It's the number of sides.</param>
		/// <param name="rings">It's the number of rings.</param>
		/// <param name="meshNature">Mesh nature type.</param>
		/// <returns>A new torus.</returns> 
		public static T CreateTorus<T>(double majorRadius, double minorRadius, int sides, int rings, natureType meshNature) where T : Mesh, new()
        {
			T m = new T();
            m.SetNature(meshNature, edgeStyleType.None);

			// Pitch 0, turns 1 and closed false give a torus. Invalid sizes make BuildRingSurface
			// return false, which is turned into an exception here.
			if (!m.BuildRingSurface(majorRadius, minorRadius, sides, rings, 0, 1, true, false))
				throw new Exception(StringLocal.UnexpectedValue);
			
			m.UpdateBoundingBox();
			m.RegenMode = regenType.CompileOnly;
			return m;
        }

		internal bool BuildRingSurface(double majorRadius, double minorRadius, int sides, int rings, double pitch, double turns, bool reverseTwist, bool closed)
		{
			// Both radii must be at least zeroTol, sides at least 3 and rings at least 2.
			// Otherwise the method returns false and leaves the mesh unchanged.
			if (minorRadius < Utility.zeroTol || majorRadius < Utility.zeroTol || sides < 3 || rings < 2)
				return false;

			bool computeNormals = true;

			switch (Nature)
			{
				case natureType.Plain:
				case natureType.Smooth:
				case natureType.ColorPlain:
				case natureType.ColorSmooth:
					computeNormals = false;
					break;
			}

			// height is the number of ring steps along the sweep, with ri its ceiling and rf its
			// floor. For example, rings 10 and turns 1.25 give height 12.5, ri 13 and rf 12. A
			// torus uses pitch 0 and turns 1, so ri = rf = rings.
			double height = rings * turns;
			int ri = (int)Math.Ceiling((height));
			int rf = (int)Math.Floor((height));
			// A spring whose height is a whole number still gets one extra ring to end the coil.
			// So a spring always has ri = rf + 1. For example, rings 16 and turns 2 give height 32
			// and ri 33.
			if (pitch != 0 && ri == rf)
				ri += 1;
			int finalRings = ri * sides;
			if (closed)
				finalRings += 2;
			_vertices = new Point3D[finalRings];
			if (computeNormals)
				NormalCache = new Vector3D[_vertices.Length];

			// Create the arrays of cosines and sines. External angle loop.
			double[] ringCos = new double[rings];
			double[] ringSin = new double[rings];
			double[] sideCos = new double[sides];
			double[] sideSin = new double[sides];
			double revDirection = 1;
			if (reverseTwist)
				revDirection = -1;

			double angle = 0;
			// reverseTwist makes the ring step negative, which reverses the direction of travel
			// around Z.
			double ringStep = (revDirection * 2 * Math.PI) / rings;

			for (int i = 0; i < rings; i++)
			{
				ringCos[i] = Math.Cos(angle);
				ringSin[i] = Math.Sin(angle);
				angle += ringStep;
			}

            double t = (2 * Math.PI)/sides;
            angle = 0;
			for (int i = 0; i < sides; i++)
			{
				sideCos[i] = Math.Cos(angle);
				sideSin[i] = Math.Sin(angle);
				angle += t;
			}

			// A torus computes all rf rings directly. A spring computes only ring 0 here, and
			// ApplyTwist fills the other rings by copying it.
			int limit = rf;
			if (pitch != 0)
				limit = 1;

			// Vertices creation
			// Single dimension iteration
			int count = 0;
			for (int j = 0; j < limit; j++)
			{     
				for (int i = 0; i < sides; i++)
				{
					// The ring index is taken modulo rings because the cosine and sine tables have
					// only rings entries.
					Utility.CreateVertex(Nature, majorRadius, minorRadius, count, 
                        ringCos[j % rings], ringSin[j % rings], sideCos[i], sideSin[i], computeNormals, _vertices, NormalCache);

					angle += t;
					count++;
				}
			}

			if (pitch != 0)
            { 
				//intermediate rings
				ApplyTwist(height, rings, ri, sides, ringStep, pitch, majorRadius, closed, computeNormals, reverseTwist);
            }

            // Triangle count is rf * sides * 2, plus 2 * sides for the two caps. A spring builds
            // ri - 1 = rf quad rows. A torus builds ri - 1 rows plus the wrap row, again rf rows
            // in total.
            int size = rf * sides * 2;
			if (closed)
				size += 2 * sides;

			TriangleBuffer = new IndexTriangle[size];

			// Set triangles normals and indexes
			int k = 0;
			count = 0;//vertex array offset
			for (int j = 0; j < ri - 1; j++)
			{  // Within each ring
				// iterate through adjacent quad pairs, producing 2 tris each:
				for (int i = 0; i < sides; i++)
				{
                    // Each quad spans vertex count on this ring and count + sides on the next
                    // ring. On the last side of a ring, the +1 neighbours step back by sides,
                    // which closes the tube around its section.
                    int v0 = count;           
					int v1 = count + 1;
					int v2 = count + sides + 1;

					if (i == sides - 1)
					{
						v1 = v1 - sides;
						v2 = v2 - sides;
					}

                    // Triangle
                    TriangleBuffer[k++] = Utility.CreateTriangle(Nature, v0, v1,  v2, v0, v1, v2);

                    // Quad fourth point
                    v1 = count + sides + 1;
					v2 = count + sides;

					if (i == sides - 1)
					{
						v1 = v1 - sides;
					}

					// Second triangle
                    TriangleBuffer[k++] = Utility.CreateTriangle(Nature, v0, v1, v2, v0, v1, v2);

					++count;
				}
			}    
	

    		// For a torus only, the last ring is joined back to ring 0. The modulo wraps the
    		// next-ring indices. For example, with sides 4, rings 3 and count 8, (8 + 4) % 12 + 1
    		// gives 1.
    		if (pitch == 0)
			{
				//last ring triangles
				for (int i = 0; i < sides; i++)
				{
					int v0 = count;
					int v1 = count + 1;
					int v2 = (count + sides) % (_vertices.Length) + 1;

					if (i == sides - 1)
					{
						v1 = v1 - sides;
						v2 = v2 - sides;
					}

					TriangleBuffer[k++] = Utility.CreateTriangle(Nature, v0, v1, v2, v0, v1, v2);

					// Quad fourth point
					v2 = (count + sides) % (_vertices.Length);
					v1 = v2 + 1;
					if (i == sides - 1)
					{
						v1 = v1 - sides;
					}
					// Second triangle
					TriangleBuffer[k++] = Utility.CreateTriangle(Nature, v0, v1, v2, v0, v1, v2);
					++count;

				}
			}

			// The cap centres are the two extra vertices that ApplyTwist adds at ri * sides and ri
			// * sides + 1. The first fan closes ring 0 and the second fan closes the last ring,
			// starting at (ri - 1) * sides.
			if (closed)
			{
				//top smallish circle ring triangles
				int leftVertex = ri * sides;
				for (int i = 0; i < sides; i++)
				{
					int v0 = (i + 1) % sides;
					int v1 = i;
					int v2 = leftVertex;

					TriangleBuffer[k++] = Utility.CreateTriangle(Nature, v0, v1, v2, v2, v2, v2);

				}

				//bottom smallish circle ring triangles
				int capVertex = leftVertex + 1;
				int rightVertex = (ri - 1) * sides;
				for (int i = rightVertex; i < rightVertex + sides - 1; i++)
				{
					int v0 = i;
					int v1 = i + 1;
					int v2 = capVertex;

					TriangleBuffer[k++] = Utility.CreateTriangle(Nature, v0, v1, v2, v2, v2, v2);

				}
				// This triangle wraps the last side of the end ring back to its first vertex,
				// which finishes the end fan.
				TriangleBuffer[k++] = Utility.CreateTriangle(Nature, rightVertex + sides - 1, rightVertex, capVertex, capVertex, capVertex, capVertex);

                if (EdgeStyleKind == edgeStyleType.Sharp)
                {
					// The sharp edges trace only the two cap rims: sides lines on ring 0 and sides
					// lines on the last ring.
					LineBuffer = new IndexLine[sides * 2];
					for (int i = 0; i < sides; i++)
					{
						LineBuffer[i] = new IndexLine((i + 1) % sides, i);

					}
					int h = sides;
					for (int i = rightVertex; i < rightVertex + sides - 1; i++)
					{
						LineBuffer[h++] = new IndexLine(i, i + 1);
					}
					LineBuffer[h++] = new IndexLine(rightVertex + sides - 1, rightVertex);
				}

			}

            // A torus always passes reverseTwist true, so this swap only touches springs with a
            // positive ring step. Swapping V1 and V2 flips the winding so it matches the
            // reversed-twist case. Smooth triangles swap their normal indices too, so each normal
            // stays with its vertex.
            if (!reverseTwist && pitch != 0)//reorient the triangles vertices orders when needed
            {
                // Only the first triangle is tested, because every triangle was made by
                // CreateTriangle from the same Nature and so has the same class.
                if (TriangleBuffer[0] is SmoothTriangle)
                {
                    foreach (IndexTriangle t1 in Triangles)
                    {
                        SmoothTriangle temp = (SmoothTriangle)t1;

                        int temporal  = temp.V1;
                        temp.V1 = temp.V2;
                        temp.V2 = temporal;
                        int temporalN = temp.N1;
                        temp.N1 = temp.N2;
                        temp.N2 = temporalN;
                    }
                }
                else
                {
					foreach (IndexTriangle t1 in Triangles)
					{
						int temporal = t1.V1;
						t1.V1 = t1.V2;
						t1.V2 = temporal;
					}
				}
            }

            // UpdateNormals runs after any winding swap, so it works on the final vertex order.
            if (!computeNormals)
				UpdateNormals();

			UpdateBoundingBox();
			RegenMode = regenType.CompileOnly;
			return true;
		}

		private void ApplyTwist(double height, int rings, int ri, int sides, double turnAngle, double pitch, double majorRadius, bool closed, bool computeNormals, bool reverseTwist)
        {
			int pivot = ri;
			// theta is the rise per ring step, so one full turn of rings steps rises exactly by
			// pitch.
			double theta = pitch / rings;


			double previousHeight = theta;
			double finalAngle = 1 * 1;
			// When height is not a whole number, the last ring moves only the fractional part of a
			// step in both height and angle. For example, height 12.5 gives half a theta and half
			// a turnAngle.
			double fractionalHeight = height - Math.Floor(height);
			if (fractionalHeight > Utility.zeroTol)
			{
				previousHeight = fractionalHeight * theta;
				finalAngle = fractionalHeight;
			}
				
            double excessTwist = finalAngle * turnAngle;
 
			// The lead angle is atan(pitch / (2π R)) and takes its sign from the ring direction.
			// Ring 0 is tilted about X by this angle before being copied. For example, pitch 2π
			// with R 1 gives 45°.
			double twistAngle = Math.Atan(pitch / (2 * Math.PI * majorRadius)) * Math.Sign(turnAngle);

            double offset = 0;
            double ext = 0;

            var firstTransl = new Transformation();
            firstTransl.Rotation(twistAngle, Vector3D.AxisX);
            for (int z = 0; z < sides; z++)
            {
                _vertices[z] = firstTransl * _vertices[z];
            }

            if (computeNormals)
            {
                for (int z = 0; z < sides; z++)
                {
                    NormalCache[z] = firstTransl * NormalCache[z];
                }
            }

            int point = sides;

			// Rings 1 to pivot - 2 are ring 0 rotated about Z by k * turnAngle and lifted by k *
			// theta. Ring pivot - 1 is added after this loop, so ri rings are written in total.
			// Normals are only rotated, never translated.
			for (int k = 1; k < pivot - 1; k++)
			{
				ext += turnAngle;
				offset += theta;
				var wholeTransf = new Transformation();
				wholeTransf.Rotation(ext, Vector3D.AxisZ);

				var zOffsetTransl = new Translation(0, 0, offset);
				var finalTransl = (zOffsetTransl) * wholeTransf;

				for (int i = 0; i < sides; i++)
				{
					_vertices[point] = finalTransl * _vertices[i];

					if (computeNormals)
						NormalCache[point] = wholeTransf * NormalCache[i];

					point++;
				}
			}

            offset += previousHeight;
            ext += excessTwist;
            var wholeTransformation = new Transformation();
            wholeTransformation.Rotation(ext, Vector3D.AxisZ);
            var zOffset = new Translation(0, 0, offset);
            var ft = (zOffset) * wholeTransformation;

            for (int i = 0; i < sides; i++)
            {
                _vertices[point] = ft * _vertices[i];

                if (computeNormals)
                    NormalCache[point] = wholeTransformation * NormalCache[i];

                point++;
            }

			// Both cap centres are built with minor radius 0, on the tube axis. The first sits at
			// angle 0 and the second at the final angle ext.
			if (closed)
			{
				// Previous is B, last is A
				Utility.CreateVertex(Nature, majorRadius, 0, point, 1, 0, 0, 1, false, _vertices, NormalCache);
				Utility.CreateVertex(Nature, majorRadius, 0, point + 1, Math.Cos(ext), Math.Sin(ext), 0, 1, false, _vertices, NormalCache);
				// This lifts the end centre to the height of the last ring.
				_vertices[point + 1].Z = offset;
				if (computeNormals)
				{
					// The start cap normal gets the same tilt as ring 0. The end normal is rotated
					// like the last ring and then negated, so the two caps face opposite ways.
					NormalCache[point] = new Vector3D(0, 1, 0);
					NormalCache[point] = firstTransl * NormalCache[point];
					NormalCache[point + 1] = wholeTransformation * NormalCache[point];
					NormalCache[point + 1] = NormalCache[point + 1] * -1;
				}
			}
        }

        internal static IndexTriangle[] CreateTriangleArray(natureType type, int howMany)
		{
			// Plain and MulticolorPlain share the base triangle array, as do Smooth and
			// MulticolorSmooth. Any other nature returns null.
			if (type == natureType.Plain || type == natureType.MulticolorPlain)
				return new IndexTriangle[howMany];
			else if (type == natureType.ColorPlain)
				return new ColorTriangle[howMany];
			else if (type == natureType.RichPlain)
				return new RichTriangle[howMany];
			else if (type == natureType.Smooth || type == natureType.MulticolorSmooth)
				return new SmoothTriangle[howMany];
			else if (type == natureType.ColorSmooth)
				return new ColorSmoothTriangle[howMany];
			else if (type == natureType.RichSmooth)
				return new RichSmoothTriangle[howMany];

			return null;
		}

		internal static void ApplyDefaultColor(natureType type, IndexTriangle tri) 
		{
			switch (type)
			{
				// Only the two Color natures get the default colour. tri must be the matching
				// triangle class, otherwise the cast gives null and setting R throws.
				case natureType.ColorPlain:
					{
						ColorTriangle t = tri as ColorTriangle;
						t.R = Color.Beige.R;
						t.G = Color.Beige.G;
						t.B = Color.Beige.B;
					}
					break;
				case natureType.ColorSmooth:
					{
						ColorSmoothTriangle t = tri as ColorSmoothTriangle;
						t.R = Color.Beige.R;
						t.G = Color.Beige.G;
						t.B = Color.Beige.B;
					}
					break;
				default:
					break;
			}
		}

		#endregion Create Torus

		#region Create Arrow

		/// <summary>
		/// Builds the arrow mesh using Mesh.natureType and Mesh.edgeStyleType.None (default options).
		/// </summary>
		/// <param name="cylRadius">Radius of cylinder.</param>
        /// <param name="cylLength">Length of cylinder.</param>
        /// <param name="coneRadius">Radius of cone.</param>
        /// <param name="coneLength">Length of cone.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="meshNature">Mesh.natureType.</param>
        /// <returns>A mesh of type arrow.</returns>
        public static Mesh CreateArrow(double cylRadius, double cylLength, double coneRadius, double coneLength, int slices, natureType meshNature)
        {
            return Mesh.CreateArrow<Mesh>(cylRadius, cylLength, coneRadius, coneLength, slices, meshNature, Mesh.edgeStyleType.None);
        }

		/// <summary>
		/// Builds the arrow mesh using Mesh.natureType and Mesh.edgeStyleType.None (default options).
		/// </summary>
		/// <param name="cylRadius">Radius of cylinder.</param>
		/// <param name="cylLength">Length of cylinder.</param>
        /// <param name="coneRadius">Radius of cone.</param>
        /// <param name="coneLength">Length of cone.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="meshNature">Mesh.natureType.</param>
        /// <returns>A mesh of type arrow.</returns>
        public static T CreateArrow<T>(double cylRadius, double cylLength, double coneRadius, double coneLength, int slices, natureType meshNature) where T : Mesh, new()
        {
            return Mesh.CreateArrow<T>(cylRadius, cylLength, coneRadius, coneLength, slices, meshNature, Mesh.edgeStyleType.None);
        }

		/// <summary>
		/// Creates an instance of a mesh defined as an arrow passing by parameters such as: radius of the base (thinner cylinder), length of the thinner cylinder, radius of the base (thicker cone), length of cone, number of slices (number of subdivisions of edges), a Mesh.natureType value and a Mesh.edgeStyleType value.
		/// </summary>
		/// <param name="cylRadius">Radius of cylinder.</param>
        /// <param name="cylLength">Length of cylinder.</param>
        /// <param name="coneRadius">Radius of cone.</param>
        /// <param name="coneLength">Length of cone.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="meshNature">Mesh.natureType.</param>
		/// <param name="edgeStyle">Mesh.edgeStyleType.</param>
		/// <returns>A mesh of type arrow.</returns>
		public static Mesh CreateArrow(double cylRadius, double cylLength, double coneRadius, double coneLength, int slices, natureType meshNature, edgeStyleType edgeStyle)
        {
            return Mesh.CreateArrow<Mesh>(cylRadius, cylLength, coneRadius, coneLength, slices, meshNature, edgeStyle);
        }

		/// <summary>
		/// Creates an instance of a mesh defined as an arrow passing by parameters such as: radius of the base (thinner cylinder), length of the thinner cylinder, radius of the base (thicker cone), length of cone, number of slices (number of subdivisions of edges), a Mesh.natureType value and a Mesh.edgeStyleType value.
		/// </summary>
		/// <param name="cylRadius">Radius of cylinder.</param>
		/// <param name="cylLength">Length of cylinder.</param>
        /// <param name="coneRadius">Radius of cone.</param>
        /// <param name="coneLength">Length of cone.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="meshNature">Mesh.natureType.</param>
		/// <param name="edgeStyle">Mesh.edgeStyleType.</param>
		/// <returns>A mesh of type arrow.</returns>
		public static T CreateArrow<T>(double cylRadius, double cylLength, double coneRadius, double coneLength, int slices, natureType meshNature, edgeStyleType edgeStyle) where T : Mesh, new()
        {
            T m = new T();
            m.SetNature(meshNature, edgeStyle);            

            if (!m.BuildArrow(cylRadius, cylLength, coneRadius, coneLength, slices))
                throw new Exception(StringLocal.UnexpectedValue);

            m.UpdateBoundingBox();
            m.RegenMode = regenType.CompileOnly;

            return m;
        }

        /// <summary>
		/// Creates an instance of a mesh defined as an arrow passing by parameters such as: start point in the 3D space, direction, radius of the base (thinner cylinder), length of the thinner cylinder, radius of the base (thicker cone), length of cone, number of slices (number of subdivisions of edges), a Mesh.natureType value and a Mesh.edgeStyleType value.
        /// </summary>
        /// <param name="startPoint">Start point.</param>
        /// <param name="direction">Direction.</param>
        /// <param name="cylRadius">Radius of cylinder.</param>
        /// <param name="cylLength">Length of cylinder.</param>
        /// <param name="coneRadius">Radius of cone.</param>
        /// <param name="coneLength">Length of cone.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="meshNature">Mesh.natureType.</param>
        /// <param name="edgeStyle">Mesh.edgeStyleType.</param>
        /// <returns>A mesh of type arrow.</returns>
        public static Mesh CreateArrow(Point3D startPoint, Vector3D direction,double cylRadius, double cylLength, double coneRadius, double coneLength, int slices, natureType meshNature, edgeStyleType edgeStyle)
        {
		    Mesh m = CreateArrow<Mesh>(cylRadius, cylLength, coneRadius, coneLength, slices, meshNature, edgeStyle);
            // The arrow is built along +X from the origin, then placed at startPoint and turned
            // toward direction.
            m.TransformBy(Utility.GetOrientationTransformation(startPoint,direction));

            return m;
        }

		/// <summary>
		/// Creates an instance of a mesh defined as an arrow passing by parameters such as: start point in the 3D space, direction, radius of the base (thinner cylinder), length of the thinner cylinder, radius of the base (thicker cone), length of cone, number of slices (number of subdivisions of edges), a Mesh.natureType value and a Mesh.edgeStyleType value.
		/// </summary>
		/// <param name="startPoint">Start point.</param>
        /// <param name="direction">Direction.</param>
        /// <param name="cylRadius">Radius of cylinder.</param>
        /// <param name="cylLength">Length of cylinder.</param>
        /// <param name="coneRadius">Radius of cone.</param>
        /// <param name="coneLength">Length of cone.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="meshNature">Mesh.natureType.</param>
        /// <param name="edgeStyle">Mesh.edgeStyleType.</param>
		/// <returns>A mesh of type arrow.</returns>
		public static T CreateArrow<T>(Point3D startPoint, Vector3D direction, double cylRadius, double cylLength, double coneRadius, double coneLength, int slices, natureType meshNature, edgeStyleType edgeStyle) where T : Mesh, new()
        {
			T m = CreateArrow<T>(cylRadius, cylLength, coneRadius, coneLength, slices, meshNature, edgeStyle);
			m.TransformBy(Utility.GetOrientationTransformation(startPoint, direction));
			// The bounding box is recomputed because the transform moved the vertices.
			m.UpdateBoundingBox();
			m.RegenMode = regenType.CompileOnly;

			return m;
		}

		private bool BuildArrow(double cylRadius, double cylLength, double coneRadius, double coneLength,  int slices)
        {
            // All four lengths must be at least zeroTol and slices at least 3. Otherwise the
            // method returns false.
            if (cylRadius < Utility.zeroTol || cylLength < Utility.zeroTol  || coneRadius < Utility.zeroTol  || coneLength < Utility.zeroTol || slices < 3)
                return false;

            int i, j, k, p, q, r;
			bool computeNormals = true;
			double x, y;
            Vector3D temp;

			switch (Nature)
			{
				case natureType.Plain:
				case natureType.Smooth:
				case natureType.ColorPlain:
				case natureType.ColorSmooth:
					computeNormals = false;
					break;
			}

			// Layout along X: indices 0 to slices-1 are the cylinder ring at x 0, slices to
			// 2·slices-1 are the cylinder ring at cylLength, and 2·slices to 3·slices-1 are the
			// cone base ring. Index 3·slices is the base centre and 3·slices+1 is the tip.
			_vertices = new Point3D[slices * 3 + 2];
            
			if (computeNormals)
				NormalCache = new Vector3D[slices * 2 + 1];

			double angle = Math.Atan2(coneRadius, coneLength);

			for (r = 0; r < slices; r++)
            {
                double extAngle = r * 2 * Math.PI / slices;
                x = Math.Cos(extAngle);
                y = Math.Sin(extAngle);
                if(computeNormals)
				{
					NormalCache[r] = new Vector3D(0, x, y);

					// The X component tan(angle) equals coneRadius / coneLength before
					// normalizing. For example, radius 1 and length 2 give (0.5, x, y).
					temp = new Vector3D(Math.Tan(angle), x, y);
					temp.Normalize();
					NormalCache[r + slices] = temp;

				}
                //edge of cone / edge of cylinder
				_vertices[r] = Utility.CreateVertex(Nature, 0, x * cylRadius, y * cylRadius);
				_vertices[r + slices] = Utility.CreateVertex(Nature, cylLength, x * cylRadius, y * cylRadius);
				// edge of cone
				_vertices[r + slices * 2] = Utility.CreateVertex(Nature, cylLength, x * coneRadius, y * coneRadius);
				
            }

            //cone vertex
            _vertices[slices * 3] = Utility.CreateVertex(Nature, 0, 0, 0);
            // cone point
            _vertices[slices * 3 + 1] = Utility.CreateVertex(Nature, coneLength + cylLength, 0, 0);

            if(computeNormals)
			{
				NormalCache[slices * 2] = new Vector3D(-1, 0, 0);
            }

            // Each slice gives six triangles: two on the cylinder side, two on the shoulder ring,
            // one on the cone and one in the base fan.
            int lastInd = slices * 2 + slices * 2 * 2;//lateral surface + base/s

			TriangleBuffer = new IndexTriangle[lastInd];

            p = 0;
			for (i = 0; i < slices; i++)
			{

				// PART 1 OF CYLINDER: FIRST TRIANGLE            

				j = i;
				// Each test of the form i + 1 < slices wraps the neighbour back to the first point
				// of its ring on the last slice.
				if (i + 1 < slices)
				{
					k = i + 1;
				}
				else
				{
					k = 0;
				}
				if (i + slices + 1 < slices * 2)
				{
					r = i + slices + 1;
				}
				else
				{
					r = slices;
				}

                int s1 = j;
                int n1 = k;
                int n2 = r - slices;

				TriangleBuffer[p++] = Utility.CreateTriangle(Nature, j, k, r, s1, n1, n2);

				// PART 1 OF CYLINDER: FIRST TRIANGLE END

				// PART 2 OF CYLINDER: SECOND TRIANGLE

				j = i;
				if (i + slices + 1 < slices * 2)
				{
					k = i + slices + 1;
				}
				else
				{
					k = slices;
				}
				r = i + slices;

                s1 = j;
                n1 = k-slices;
                n2 = r-slices;

				TriangleBuffer[p++] = Utility.CreateTriangle(Nature, j, k, r, s1, n1, n2);

				// PART 2 OF CYLINDER: SECOND TRIANGLE END

				// PART 3 OF CYLINDER: THIRD TRIANGLE

				j = i + slices;
				if (i + 1 < slices)
				{
					k = i + slices + 1;
				}
				else
				{
					k = slices;
				}
				if (i + slices + 1 < slices * 2)
				{
					r = i + slices * 2 + 1;
				}
				else
				{
					r = slices * 2;
				}

                // Both shoulder triangles and the base fan use the flat normal at index 2·slices.
                s1 = slices * 2;
				int n = s1;
				TriangleBuffer[p++] = Utility.CreateTriangle(Nature, j, k, r, s1,n,n);

				// PART 3 OF CYLINDER: THIRD TRIANGLE END

				// PART 4 OF CYLINDER: FOURTH TRIANGLE

				j = i + slices;
				if (i + slices + 1 < slices * 2)
				{
					k = i + slices * 2 + 1;
				}
				else
				{
					k = slices * 2;
				}
				r = i + slices * 2;

                s1 = slices * 2;
				n = s1;

				TriangleBuffer[p++] = Utility.CreateTriangle(Nature, j, k, r, s1, n, n);

				// PART 4 OF CYLINDER: FOURTH TRIANGLE END


				// PART 5 OF ARROW CONE: FIFTH TRIANGLE

				j = i + slices * 2;
				if (i + slices + 1 < slices * 2)
				{
					k = i + slices * 2 + 1;
				}
				else
				{
					k = slices * 2;
				}

                s1 = slices * 3 + 1;
				// The cone triangle takes its normals from the cone block by subtracting slices
				// from the ring index. The tip reuses the first of these normals.
				r = j - slices;
				n = k - slices;

				TriangleBuffer[p++] = Utility.CreateTriangle(Nature, j, k, s1, r, n, r);

				// PART 5 OF ARROW CONE: FIFTH TRIANGLE END

				// PART 6 OF ARROW CONE: SIXTH TRIANGLE

				j = slices * 3;
				if (i + 1 < slices)
				{
					k = i + 1;
				}
				else
				{
					k = 0;
				}

				r = i;
				int s = slices * 2;

				n = s;

				TriangleBuffer[p++] = Utility.CreateTriangle(Nature, j, k, r, s, n, n);

				// PART 6 OF ARROW CONE: SIXTH TRIANGLE END
			}

            if (EdgeStyleKind == edgeStyleType.Sharp)
            {
				// Create edges
				Edges = new IndexLine[slices * 3];

				p = 0;
				for (q = 0; q < slices; q++)
				{
					if (q + 1 < slices)
					{
						Edges[p++] = new IndexLine(q, q + 1);
					}
					else
					{
						Edges[p++] = new IndexLine(q, 0);
					}
					if (slices + q + 1 < slices * 2)
					{
						Edges[p++] = new IndexLine(slices + q, slices + q + 1);
					}
					else
					{
						Edges[p++] = new IndexLine(slices + q, slices);
					}
					if (slices * 2 + q + 1 < slices * 3)
					{
						Edges[p++] = new IndexLine(slices * 2 + q, slices * 2 + q + 1);
					}
					else
					{
						Edges[p++] = new IndexLine(slices * 2 + q, slices * 2);
					}
				}
			}

			if (!computeNormals)
				UpdateNormals();
			
			return true;
        }
        #endregion Create Arrow

        #region Create Spring
		/// <summary>
		/// Creates a spring mesh using defaul options (Mesh.natureType.Plain, spiral closed, and sharp edges). It uses the specified radius, radius, number of sides, number of rings, pitch, turns and twisting direction.
		/// </summary>
		/// <param name="radius">Radius of torus.</param>
		/// <param name="wireRadius">Wire radius.</param>
		/// <param name="sides">Number of sides.</param>
		/// <param name="rings">Number of rings.</param>
		/// <param name="pitch">Pitch.</param>
		/// <param name="turns">Number of turns.</param>
		/// <param name="reverseTwist">Twisting direction</param>
		/// <returns>Spring mesh.</returns>
		public static Mesh CreateSpring(double radius, double wireRadius, int sides, int rings, double pitch, double turns, bool reverseTwist)
		{
            return CreateSpring<Mesh>(radius, wireRadius, sides, rings, pitch, turns, reverseTwist);
		}

		/// <summary>
		/// Creates a spring mesh using defaul options (Mesh.natureType.Plain, spiral closed, and sharp edges). It uses the specified radius, radius, number of sides, number of rings, pitch, turns and twisting direction.
		/// </summary>
		/// <param name="radius">Radius of torus.</param>
		/// <param name="wireRadius">Wire radius.</param>
		/// <param name="sides">Number of sides.</param>
		/// <param name="rings">Number of rings.</param>
		/// <param name="pitch">Pitch.</param>
		/// <param name="turns">Number of turns.</param>
		/// <param name="reverseTwist">Twisting direction</param>
		/// <returns>Spring mesh.</returns>
		public static T CreateSpring<T>(double radius, double wireRadius, int sides, int rings, double pitch, double turns, bool reverseTwist) where T : Mesh, new()
		{
            return CreateSpring<T>(radius, wireRadius, sides, rings, pitch, turns, reverseTwist, true, Mesh.natureType.Plain);
		}

        /// <summary>
        /// Creates a spring mesh using the chosen mesh nature type, spiral closed, and sharp edges. It uses the specified radius, radius, number of sides, number of rings, pitch, turns and twisting direction.
        /// </summary>
        /// <param name="radius">Radius of torus.</param>
        /// <param name="wireRadius">Wire radius.</param>
        /// <param name="sides">Number of sides.</param>
        /// <param name="rings">Number of rings.</param>
        /// <param name="pitch">Pitch.</param>
        /// <param name="turns">Number of turns.</param>
        /// <param name="reverseTwist">Twisting direction</param>
        /// <param name="closed">Is the ring a closed one or not.</param>
        /// <param name="meshNature">The mesh nature type.</param>
        /// <returns>Spring mesh.</returns>
        public static Mesh CreateSpring(double radius, double wireRadius, int sides, int rings, double pitch, double turns, bool reverseTwist, bool closed, natureType meshNature)
        {
            return CreateSpring<Mesh>(radius, wireRadius, sides, rings, pitch, turns, reverseTwist, closed, meshNature);
        }

		/// <summary>
		/// Creates a spring mesh using the chosen mesh nature type, spiral closed, and sharp edges. It uses the specified radius, radius, number of sides, number of rings, pitch, turns and twisting direction.
		/// </summary>
		/// <param name="radius">Radius of torus.</param>
		/// <param name="wireRadius">Wire radius.</param>
		/// <param name="sides">Number of sides.</param>
		/// <param name="rings">Number of rings.</param>
		/// <param name="pitch">Pitch.</param>
		/// <param name="turns">Number of turns.</param>
		/// <param name="reverseTwist">Twisting direction</param>
		/// <param name="closed">Is the ring a closed one or not.</param>
		/// <param name="meshNature">The mesh nature type.</param>
		/// <returns>Spring mesh.</returns>
		public static T CreateSpring<T>(double radius, double wireRadius, int sides, int rings, double pitch, double turns, bool reverseTwist, bool closed, natureType meshNature) where T : Mesh, new()
        {
            T res = new T();
            // Springs always get sharp edges, so a closed spring also fills LineBuffer with its
            // cap rims.
            res.SetNature(meshNature, edgeStyleType.Sharp);
			
			if (!res.BuildRingSurface(radius, wireRadius, sides, rings, pitch, turns, reverseTwist, closed))
				throw new Exception(StringLocal.UnexpectedValue);

            res.UpdateBoundingBox();
            res.RegenMode = regenType.CompileOnly;
            return res;
        }

		#endregion Create Spring

		#region Section

        public ICurve[] Section(Plane plane, double tol)
        {
            return Section(plane.Equation);
        }

        public ICurve[] Section(Plane plane, double tol, LinkedList<SharedEdge>[] edgesPerVertex = null)
        {
            return Section(plane.Equation, edgesPerVertex);
        }

        public ICurve[] Section(PlaneEquation planeEquation, LinkedList<SharedEdge>[] edgesPerVertex = null)
        {
            return ComputeSections(planeEquation, TriangleBuffer, _vertices, edgesPerVertex, ActiveOctree);
        }

        public ICurve[] Section(Plane plane, double tol, out SharedEdge[][] edges)
        {
            return Section(plane.Equation, out edges);
        }

        public ICurve[] Section(PlaneEquation planeEquation, out SharedEdge[][] edges)
        {
            // With an octree, the sections come from the Triangles and Vertices properties and
            // edges is null. Without one, each profile point also reports its edge.
            if (ActiveOctree != null)
            {
                edges = null;
                return ComputeSections(planeEquation, Triangles, Vertices, null, ActiveOctree);
            }

            return ComputeSections(planeEquation, TriangleBuffer, _vertices, null, out edges);
        }

        internal static ICurve[] ComputeSections(PlaneEquation plane, IList<IndexTriangle> inpTriangles, IList<Point3D> inpVertices, LinkedList<SharedEdge>[] edgesPerVertex, Octree octree)
        {
            var profiles = TraceSectionProfiles(plane, inpTriangles, inpVertices, edgesPerVertex, octree);

            var ret = new ICurve[profiles.Count];
            for (int i = 0; i < profiles.Count; i++)
            {
                var points = new Point3D[profiles[i].Length];

                for (int j = 0; j < points.Length; j++)
                {
                    points[j] = profiles[i][j].Position;
                }

                ret[i] = new LinearPath(points);
            }

            return ret;
        }

        private static ICurve[] ComputeSections(PlaneEquation plane, IList<IndexTriangle> inpTriangles, IList<Point3D> inpVertices, LinkedList<SharedEdge>[] edgesPerVertex, out SharedEdge[][] edges)
        {
            var profiles = TraceSectionProfiles(plane, inpTriangles, inpVertices, edgesPerVertex, null);

            var ret = new ICurve[profiles.Count];
            edges = new SharedEdge[profiles.Count][];

            for (int i = 0; i < profiles.Count; i++)
            {
                var points = new Point3D[profiles[i].Length];
                edges[i] = new SharedEdge[points.Length];

                for (int j = 0; j < points.Length; j++)
                {
                    var profile = profiles[i][j];
                    points[j] = profile.Position;
                    // edges[i][j] is taken from the same profile entry as points[j], so the two
                    // arrays stay index-aligned.
                    edges[i][j] = profile.Edge;
                }

                ret[i] = new LinearPath(points);
            }

            return ret;
        }

		#endregion Section
	}
}
