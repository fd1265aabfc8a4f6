using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines a boundary representation object that supplies multiple faces.
	/// </summary>
	/// <remarks>
	/// <para>
	/// A brep is defined by, <b><i>Vertices</i></b>, <b><i>Edges</i></b> and <b><i>Faces</i></b>.
	/// </para>
	/// <para>
	/// A brep <b><i>Face</i></b> is described by loops of <b><i>Edges</i></b>. These edges are edges from the brep edge collection supplemented 
	/// with possible <b><i>inner</i></b> loops, also being loops of edges of the brep edge collection. 
	/// Each <b><i>Edge</i></b> is bounded by brep <b><i>Vertices</i></b>.
	/// </para>
	/// <para>
	/// The brep <b><i>Face</i></b> is defined by an underlying (analytic) surface. A surface can be planar, revolve, extruded
	/// or a general NURBS surface. The brep <b><i>Edges</i></b> come from the U and V isoparametric curves of the underlying surface.
	/// </para>
	/// </remarks>
	public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
	{
		private static void BuildExtrusionTopology(
			ICurve curve,
			Vector3D vector,
			int vDestination,
			int eDestination,
			bool counterClockWise,
			out Point3D[] v,
			out Edge[] e,
			out Face[] f,
			out Loop l1,
			out Loop l2)
		{
			int curveIndex;
			int i;
			int j;
			int k;
			int l;
			ICurve[] faceCurves;
			// Splits the profile into arc and line pieces. Each piece becomes one side face, so i
			// is the number of side faces.
			Utility.ApproximateWithArcsAndLines(curve, 0d, false, out faceCurves, false);
			i = faceCurves.Length;
			int pointsNum;
			OrientedEdge[][] pas;
			// A closed profile of n pieces has n distinct points, its last end being the first
			// start. An open one has n + 1. For n = 4, closed gives 8 vertices, 12 edges and 4
			// faces; open gives 10 vertices, 13 edges and 4 faces.
			if (curve.IsClosed)
			{
				pointsNum = faceCurves.Length;
				v = new Vertex[pointsNum * 2];
				e = new Edge[pointsNum * 3];
				f = new Face[pointsNum];
			}
			else
			{
				pointsNum = faceCurves.Length + 1;
				v = new Vertex[pointsNum * 2];
				// An open profile has one more vertex column, hence one extra lateral edge: (n +
				// 1) * 3 - 2 = 3n + 1.
				e = new Edge[(pointsNum * 3) - 2];
				f = new Face[pointsNum - 1];
			}

			Point3D p;
			for (j = 0; j < pointsNum; j++)
			{
				// vertices
				if (curve.IsClosed || j < pointsNum - 1)
				{
					p = (Point3D)faceCurves[j].StartPoint.Clone();
				}
				else
				{
					p = (Point3D)faceCurves[j - 1].EndPoint.Clone();
				}
				v[j] = new Vertex(p.X, p.Y, p.Z);
				// Translating p in place moves the clone, so the bottom vertex already stored
				// keeps its position.
				p.TransformBy(new Translation(vector));
				v[pointsNum + j] = new Vertex(p.X, p.Y, p.Z);
			}

			int temp;
			Entity ent;
			TabulatedSurf[] faceSurfaces;
			for (k = 0; k < i; k++)
			{
				// edges
				var kk = (k + 1) % pointsNum;
				temp = vDestination + pointsNum;
				ent = (Entity)faceCurves[k].Clone();
				// Edge layout: [0, i) bottom copies, [i, 2i) top copies, [2i, 3i) lateral lines at
				// each piece start. Vertex indices are offset by vDestination, since the arrays
				// are later placed into a larger brep.
				e[k] = new Edge((ICurve)ent.Clone(), k + vDestination, vDestination + kk);
				// The bottom edge gets its own clone before this translation, so it keeps the
				// untranslated curve.
				ent.TransformBy(new Translation(vector));
				e[i + k] = new Edge((ICurve)ent.Clone(), temp + k, temp + kk);
				e[i * 2 + k] = new Edge(new Line((Point3D)v[k].Clone(), (Point3D)v[k + pointsNum].Clone()),
					vDestination + k, temp + k);
			}
			if (!curve.IsClosed)
			{
				// The open profile's extra lateral line at the last vertex column fills the slot
				// 3i.
				e[^1] = new Edge(new Line((Point3D)v[pointsNum - 1].Clone(), (Point3D)v[(pointsNum * 2) - 1].Clone()),
					vDestination + pointsNum - 1, vDestination + (pointsNum * 2) - 1);
			}

			// sides faces
			pas = new OrientedEdge[i][];
			var arr1 = new OrientedEdge[i];
			var arr2 = new OrientedEdge[i];
			int kk2;
			for (l = 0; l < i; l++)
			{
				pas[l] = new OrientedEdge[4];
				// Side loop: bottom edge forward, lateral edge at the next vertex forward, then
				// top edge and lateral at this vertex reversed, so the four edges close. Edge
				// indices are offset by eDestination.
				pas[l][0] = new OrientedEdge(eDestination + l, true);
				// For an open profile the last side face uses lateral edge 2i + i = 3i, the extra
				// line added above.
				kk2 = (l + 1) % pointsNum;
				pas[l][1] = new OrientedEdge(eDestination + (i * 2) + kk2, true);
				pas[l][2] = new OrientedEdge(eDestination + i + l, false);
				pas[l][3] = new OrientedEdge(eDestination + (i * 2) + l, false);

				// cap faces
				arr1[l] = new OrientedEdge(eDestination + l, true);
				arr2[l] = new OrientedEdge(eDestination + i + l, true);
			}

			// The two caps take opposite senses, since they face opposite ways along the extrusion
			// vector.
			l1 = new Loop(arr1, counterClockWise);
			l2 = new Loop(arr2, !counterClockWise);

			// TabulatedSurfs
			faceSurfaces = new TabulatedSurf[i];
			for (curveIndex = 0; curveIndex < i; curveIndex++)
			{
				faceSurfaces[curveIndex] = new TabulatedSurf(
					(ICurve)faceCurves[curveIndex].Clone(),
					(Vector3D)vector.Clone(),
					vDestination + curveIndex);
				// A full-circle arc is replaced by a circle as the surface generatrix when the
				// conversion yields one. Otherwise the arc-based surface is kept.
				if (faceCurves[curveIndex] is Arc)
				{
					var arc = Utility.ArcToCircle((Arc)faceCurves[curveIndex], out _);
					if (arc != null)
					{
						faceSurfaces[curveIndex] = new TabulatedSurf((ICurve)arc, (Vector3D)vector.Clone(),
							vDestination + curveIndex);
					}
				}
				f[curveIndex] = new Face(faceSurfaces[curveIndex], [new Loop(pas[curveIndex], !counterClockWise)],
					!counterClockWise);
			}
		}

		/// <summary>
		/// Removes null vertices, edges flagged with StartPointIndex -1, and degenerate faces, and
		/// remaps every index to the compacted arrays. All stored indices are absolute, offset by
		/// vDestination and eDestination, so the arrays are indexed by subtracting those offsets.
		/// </summary>
		private static void CompactTopology(
			int vOriginal,
			int eOriginal,
			int vDestination,
			int eDestination,
			ref Point3D[] vertices,
			ref Edge[] edges,
			ref OrientedEdge[][] edgeLoops,
			ref Face[] faces,
			ref OrientedEdge[] coincidentEdges)
		{
			int j;
			var newLoopList = new List<OrientedEdge>();
			var newOrientedEdgeloops = new List<OrientedEdge[]>(edgeLoops.Length);
			var deletedPoints = new int[vertices.Length];
			var deletedEdges = new int[edges.Length];
			var newEdgeList = new List<Edge>(edges.Length);
			var newPointList = new List<Point3D>(vertices.Length);
			var newFaceList = new List<Face>(faces.Length);
			OrientedEdge oe;
			for (j = 0; j < vertices.Length; j++)
			{
				if (vertices[j] != null)
				{
					newPointList.Add(vertices[j]);
					// A kept vertex maps to its new compacted position. A removed vertex maps to
					// an index computed from vOriginal, and edges are expected to refer to it only
					// through that mapping.
					deletedPoints[j] = vDestination + newPointList.Count - 1;
				}
				else
				{
					deletedPoints[j] = vDestination + j - vOriginal;
				}
			}
			for (j = 0; j < edges.Length; j++)
			{
				if (edges[j] != null)
				{
					// StartPointIndex -1 marks a collapsed edge. It is dropped, but it still gets
					// a mapped index.
					if (edges[j].StartPointIndex != -1)
					{
						edges[j].StartPointIndex = deletedPoints[edges[j].StartPointIndex - vDestination];
						edges[j].EndPointIndex = deletedPoints[edges[j].EndPointIndex - vDestination];
						newEdgeList.Add(edges[j]);
						deletedEdges[j] = eDestination + newEdgeList.Count - 1;
					}
					else
					{
						deletedEdges[j] = eDestination + j - eOriginal;
					}
				}
			}

			for (j = 0; j < edgeLoops.Length; j++)
			{
				newLoopList.Clear();
				// Loops have at most four edges, as built for side faces. Entries with CurveIndex
				// -1 are left out.
				if (edgeLoops[j][0].CurveIndex != -1)
				{
					oe = new OrientedEdge(
						deletedEdges[edgeLoops[j][0].CurveIndex - eDestination],
						edgeLoops[j][0].Sense);
					newLoopList.Add(oe);
				}
				if ((edgeLoops[j].Length > 1) &&
					(edgeLoops[j][1].CurveIndex != -1))
				{
					oe = new OrientedEdge(
						deletedEdges[edgeLoops[j][1].CurveIndex - eDestination],
						edgeLoops[j][1].Sense);
					newLoopList.Add(oe);
				}
				if ((edgeLoops[j].Length > 2) &&
					(edgeLoops[j][2].CurveIndex != -1))
				{
					oe = new OrientedEdge(
						deletedEdges[edgeLoops[j][2].CurveIndex - eDestination],
						edgeLoops[j][2].Sense);
					newLoopList.Add(oe);
				}
				if ((edgeLoops[j].Length > 3) &&
					(edgeLoops[j][3].CurveIndex != -1))
				{
					oe = new OrientedEdge(
						deletedEdges[edgeLoops[j][3].CurveIndex - eDestination],
						edgeLoops[j][3].Sense);
					newLoopList.Add(oe);
				}
				// When given, coincidentEdges has one entry per edge loop, remapped in step with
				// it.
				if (coincidentEdges != null)
				{
					coincidentEdges[j].CurveIndex = deletedEdges[coincidentEdges[j].CurveIndex - eDestination];
				}

				// A face whose loop shrank to exactly two straight lines has no area and is
				// dropped, along with its loop. Loops of two edges where one is curved are kept.
				if ((newLoopList.Count >= 3) ||
					(newLoopList.Count < 2) ||
					!(newEdgeList[newLoopList[0].CurveIndex - eDestination].Curve is Line) ||
					!(newEdgeList[newLoopList[1].CurveIndex - eDestination].Curve is Line))
				{
					newOrientedEdgeloops.Add(newLoopList.ToArray());
					// The face is rebuilt with one remapped loop, keeping the sense of its former
					// first loop.
					faces[j].Loops = [new Loop(newLoopList.ToArray(), faces[j].Loops[0].Sense)];
					newFaceList.Add(faces[j]);
				}
			}
			// Faces past the edge-loop count, such as caps, are kept unchanged.
			for (; j < faces.Length; j++)
			{
				newFaceList.Add(faces[j]);
			}
			vertices = newPointList.ToArray();
			edges = newEdgeList.ToArray();
			edgeLoops = newOrientedEdgeloops.ToArray();
			faces = newFaceList.ToArray();
		}

		/// <summary>
		/// Gets or sets vertices of this <see cref="Brep"/>.
		/// </summary>
		public override Point3D[] Vertices
		{
			get
			{
				return _vertices;
			}

			set
			{
				// Setting vertices clears vertex selection and relinks vertex and edge parents.
				// Assigning the whole array is needed for these to run, since changing elements in
				// place does not trigger them.
				_vertices = value;
				VerticesSelectionInfo.Clear();

				LinkVerticesToEdges();
				AssignAllEdgeParents(false);

				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Gets or sets edges of this <see cref="Brep"/>.
		/// </summary>
		/// <remarks>
		/// The <see cref="Entity.Color" /> of the <see cref="Entity" /> is only assigned at runtime when OpenGL is initialized, for example when a new <see cref="Entity" /> is added to
		/// the <see cref="Model.Entities" /> collection (<see cref="Entity.RegenMode" /> is regenType.RegenOnly) or when the <see cref="IDesign.Regen()" /> method is called 
		/// (<see cref="Entity.RegenMode" /> = regenType.RegenAndCompile). Use <see cref="Design.EntityAdded" /> event to assign an entity-specific custom color or other properties.
		/// </remarks>
		public Edge[] Edges
		{
			get
			{
				return edgeStore;
			}

			set
			{
				edgeStore = value;
				EdgesSelectionInfo.Clear();
				AssignAllEdgeParents(false);
				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Sets the backing fields directly, without relinking parents or clearing selection.
		/// Callers must pass arrays that are already consistent.
		/// </summary>
		internal void AssignTopology(Point3D[] v, Edge[] e, Face[] lf, Face[][] lfs)
		{
			_vertices = v;
			this.edgeStore = e;
			this.baseFaces = lf;
			this.innerFaces = lfs;
			RegenMode = regenType.RegenAndCompile;
		}

		/// <summary>
		/// Gets convex hull of this <see cref="Brep"/>.
		/// </summary>
		protected Mesh ConvexHull
		{
			get
			{
				return cachedMesh;
			}
		}

		/// <summary>
		/// The result is cached until RegenMode is set to RegenAndCompile.
		/// </summary>
		internal virtual void ComputeConvexHull()
		{
			if (cachedMesh == null)
			{
				int num2;
				Point3D center = new Point3D();
				int num = 0;
				List<Point3D> pointList;
				pointList = new List<Point3D>(_vertices.Length);
				Point3D[] vertices;

				foreach (Face face in Faces)
				{
					if (face.Parametric == null)
					{
						// The hull needs every face to have parametric surfaces.
						throw new EyeshotException(Utility.RetriveLocalizedMessage(TranslationIds.netExceptionMsg2));
					}
					foreach (Surface drawingSurfInstance in face.Parametric)
					{
						if (drawingSurfInstance.staticTess == null)
						{
							drawingSurfInstance.DrawingSurfaceRegen();
						}

						Point3D p0;
						Point3D p1;
						Point3D p2;
						vertices = drawingSurfInstance.staticTess.GetBounds(out p0, out p1, out p2);
						// The center is the mean of each surface's first bound point, not of all
						// points.
						center += p0;
						num++;
						pointList.AddRange(vertices);
					}
				}
				// If there are no faces, num is zero and the division is by zero.
				center /= num;
				for (num2 = 0; num2 < pointList.Count; num2++)
				{
					var v = new Vector3D(center, pointList[num2]);
					// Each point is pushed outward from the center by the fractional tolerance.
					// With tolerance 0.01, a point 10 units away ends up 10.1 units away.
					pointList[num2] = center + (v * (1 + tolerance));
				}
				cachedMesh = Utility.ConvexHull(pointList, 0d, false, true);
			}
		}

		/// <summary>
		/// Verifies if the planes of two connected edge faces are tangent between each other.
		/// </summary>
		/// <param name="edgeIndex">Index of the edge in the edge collection.</param>
		/// <returns>If true is given it means that the edge has two faces tangent.
		/// If false, tangency is not verified or partially verified(> 1 tolerance, but < pi/2).</returns>
		public bool IsTangent(int edgeIndex)
		{
			return AreFacesTangentAt(baseFaces, edgeStore[edgeIndex], edgeStore[edgeIndex].Curve.Domain.Mid);
		}

		/// <summary>
		/// Verifies if the planes of two connected edge faces are tangent between each other.
		/// Since more than an intersection is allowed between two connected faces then the parameter 
		/// at which checking the tangency must be specified.
		/// </summary>
		/// <param name="t">Parameter that identifies a point on the edge curve.</param>
		/// <param name="edgeIndex">Index of the edge in the edge collection.</param>
		/// <returns>If true is given it means that the edge has two faces tangent.
		/// If false, tangency is not verified or partially verified(> 1 tolerance, but < pi/2).</returns>
		public bool IsTangentAt(double t, int edgeIndex)
		{
			return AreFacesTangentAt(baseFaces, edgeStore[edgeIndex], t);
		}

		private static bool AreFacesTangentAt(Face[] faces, Edge edge, double t)
		{
			// The edge must have two parent faces, or indexing Parents[1] throws. Normals are
			// compared at one point only, so a tangency at t does not imply tangency along the
			// whole edge.
			Face face = faces[edge.Parents[0]];
			Face face2 = faces[edge.Parents[1]];
			Point3D ptAtT = edge.Curve.PointAt(t);
			var v1 = face.Normal(ptAtT);
			var v2 = face2.Normal(ptAtT);
			return Vector3D.AreCoincident(v1, v2);
		}

		/// <summary>
		/// Gets or sets the generation mode for this <see cref="Entity" />.
		/// </summary>
		/// <remarks>
		/// The following options are available:<br />
		/// - regenType.RegenOnly: <see cref="Entity.Regen(System.Diagnostics.Stopwatch)" /> executes <see cref="Entity.CalculateBoundingBox" />. <br />
		/// - regenType.RegenAndCompile: <see cref="Entity.Regen(System.Diagnostics.Stopwatch)" /> executes <see cref="Entity.CalculateBoundingBox" />,
		/// <see cref="Entity.Compile()" /> and <see cref="Entity.CalculateAverageNormals" />. 
		/// <br /> Some specific methods are run for the specific entities that need them during this process.<br />
		/// The <see cref="Entity.Compile()" /> method is executed only if the <see cref="Layer" /> has <see cref="Layer.Selectable" /> true.
		/// <br />
		/// - regenType.CompileOnly: <see cref="Entity.CalculateBoundingBox" />,
		/// <see cref="Entity.Compile()" /> and <see cref="Entity.CalculateAverageNormals" /> are executed but not <see cref="Entity.Regen(System.Diagnostics.Stopwatch)" />.
		/// Some specific methods are run for the specific entities that need them during this process.<br />
		/// The <see cref="Entity.Compile()" /> method is executed only if the <see cref="Layer" /> has <see cref="Layer.Selectable" /> true.
		/// This <see cref="RegenMode" /> is used internally when selecting or de-selecting <see cref="Entity" />s.
		/// - regenType.None: <see cref="Entity.Regen(System.Diagnostics.Stopwatch)" />, <see cref="Entity.CalculateBoundingBox" />,
		/// <see cref="Entity.Compile()" /> and <see cref="Entity.CalculateAverageNormals" /> are not executed.<br />
		/// </remarks>
		public override regenType RegenMode
		{
			get
			{
				return base.RegenMode;
			}

			set
			{
				// Any full regeneration invalidates the cached convex hull.
				if (value == regenType.RegenAndCompile)
				{
					cachedMesh = null;
				}
				base.RegenMode = value;
			}
		}

		/// <summary>
		/// Gets the inner/outer <see cref="Region" /> of a planar face given its index.
		/// </summary>
		/// <param name="index">Index of planar face in the <see cref="Faces" /> collection.</param>
		/// <returns>Returns the outer or inner planar planar, or null if the face is not planar.</returns>
		public Region GetPlanarFaceRegion(int index)
		{
			Face fi = baseFaces[index];
			var plSurf = fi.Surface as PlanarSurf;

			if (plSurf != null)
			{
				IList<ICurve> loops = fi.GetOrientedTrimLoops(edgeStore, true);
				return new Region(loops, plSurf.Plane);
			}
			return null;
		}

		/// <summary>
		/// Gets or sets faces array.
		/// </summary>
		public Face[] Faces
		{
			get
			{
				return baseFaces;
			}

			set
			{
				baseFaces = value;
				AssignAllEdgeParents(false);
				RegenMode = regenType.RegenAndCompile;
			}
		}

		/// <summary>
		/// Gets or sets faces inner loops array.
		/// </summary>
		public Face[][] Inners
		{
			get
			{
				return innerFaces;
			}

			set
			{
				innerFaces = value;
				LinkVerticesToEdges();
				AssignAllEdgeParents(false);
				RegenMode = regenType.RegenAndCompile;
			}
		}

		private Face[] CloneFaces(Face[] elements, bool tesselated)
		{
			var res = new Face[elements.Length];
			for (int i = 0; i < elements.Length; i++)
			{
				res[i] = tesselated ? (Face)elements[i].CloneWithTessellation() : (Face)elements[i].Clone();
			}
			return res;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public override object Clone()
		{
			return new Brep(this, false);
		}

		/// <summary>
		/// Creates a copy of the current object with it<br /> internal representation that is the result of the regeneration
		/// at the time the copy is made.
		/// </summary>
		/// <returns>A new object that is a copy of the this instance.</returns>
		public override object CloneWithTessellation()
		{
			// Tessellation is copied only when no full regen is pending, since a pending
			// RegenAndCompile would rebuild it anyway.
			return new Brep(this, RegenMode != regenType.RegenAndCompile);
		}

		private protected override void CopyCloneState(Entity ent)
		{

		}

		/// <summary>
		/// Gets the max error of this <see cref="Brep"/>.
		/// </summary>
		/// <returns>Max error value.</returns>
		public double GetError()
		{
			// With no faces the result is double.MinValue.
			double num = double.MinValue;

			foreach (Face face in Faces)
			{
				var num2 = face.GetError(edgeStore);
				if (num2 > num)
				{
					num = num2;
				}
			}
			return num;
		}

		internal void ResizeEdges(int number)
		{
			// Growing the array leaves the new slots null. Shrinking it drops trailing edges
			// without touching references to them.
			Array.Resize(ref edgeStore, number);
		}
		/// <summary>
		/// Validates input data.
		/// </summary>
		/// <param name="log"><see cref="StringBuilder"/> used to log error messages.
		/// If <see langword="null"/> nothing will be logged.</param>
		/// <returns><see langword="True"/> if input data is valid otherwise <see langword="false"/>.</returns>
		public override bool IsValid(StringBuilder? log = null)
		{
			if (_vertices == null)
			{
				log?.AppendLine($"{nameof(Vertices)} is null");
				return false;
			}

			if (_vertices.Length == 0)
			{
				log?.AppendLine($"{nameof(Vertices)} is empty");
				return false;
			}

			for (int i = 0; i < _vertices.Length; i++)
			{
				var v = (Vertex)_vertices[i];
				//Vertices[i] is null
				if (v == null)
				{
					log?.AppendLine($"{nameof(Vertices)}[{i}] is null");
					return false;
				}

				//v.Parents is null
				if (v.Parents == null)
				{
					log?.AppendLine($"{nameof(Vertices)}[{i}].{nameof(v.Parents)} is null");
					return false;
				}

				//v.Parents.Length == 0
				if (v.Parents.Length == 0)
				{
					log?.AppendLine($"{nameof(Vertices)}[{i}].{nameof(v.Parents)} is empty");
					return false;
				}

				for (int j = 0; j < v.Parents.Length; j++)
				{
					//v.Parents[i] < 0 || >= Edges.Length
					if ((v.Parents[j] < 0) ||
						(v.Parents[j] >= Edges?.Length))
					{
						log?.AppendLine($"{nameof(Vertices)}[{i}].{nameof(v.Parents)}[{j}] == {v.Parents[j]} but must be >= 0 and < {nameof(Edges)}.Length");
						return false;
					}

					var e = Edges?[v.Parents[j]];

					// Each vertex parent edge must list the vertex as its start or end.
					if (e?.StartPointIndex != i && e?.EndPointIndex != i)
					{
						log?.AppendLine($"{nameof(Vertices)}[{i}] and {nameof(Edges)}[{v.Parents[j]}] are unconsistent, {nameof(e.StartPointIndex)} = {e?.StartPointIndex}, {nameof(e.EndPointIndex)} = {e?.EndPointIndex}");
						return false;
					}
				}
			}

			if (Edges == null)
			{
				log?.AppendLine($"{nameof(Edges)} is null");
				return false;
			}

			if (Edges.Length == 0)
			{
				log?.AppendLine($"{nameof(Edges)} is empty");
				return false;
			}

			for (int i = 0; i < Edges.Length; i++)
			{
				var e = Edges[i];
				//Edges[i] is null
				if (e == null)
				{
					log?.AppendLine($"{nameof(Edges)}[{i}] is null");
					return false;
				}

				//e.Parents is null
				if (e.Parents == null)
				{
					log?.AppendLine($"{nameof(Edges)}[{i}].{nameof(e.Parents)} is null");
					return false;
				}

				//e.Parents.Length == 0
				if (e.Parents.Length == 0)
				{
					log?.AppendLine($"{nameof(Edges)}[{i}].{nameof(e.Parents)} is empty");
					return false;
				}

				//e.Parents.Length > 2
				if (e.Parents.Length > 2)
				{
					log?.AppendLine($"{nameof(Edges)}[{i}].{nameof(e.Parents)} length is {e.Parents.Length} but must be <= 2");
					return false;
				}

				for (int j = 0; j < e.Parents.Length; j++)
				{
					// A parent index is valid if it matches either the outer faces or any inner
					// face set. Both are checked because edges may belong to inner loops.
					var ok = new bool[Inners.Length + 1];
					ok[0] = EdgeReferencesFace(i, j, Edges, Faces);
					for (int f = 0; f < Inners.Length; f++)
					{
						var fs = Inners[f];
						ok[f + 1] = EdgeReferencesFace(i, j, Edges, fs);
					}
					if (ok.All(x => !x))
					{
						log?.AppendLine($"{nameof(Edges)}[{i}] and Faces with indices {nameof(e.Parents)}[{j}] == {e.Parents[j]} are unconsistent");
						return false;
					}
				}
			}

			if (Faces == null)
			{
				log?.AppendLine($"{nameof(Faces)} is null");
				return false;
			}

			if (Faces.Length == 0)
			{
				log?.AppendLine($"{nameof(Faces)} is empty");
				return false;
			}

			Utility.ComputeBoundingBox(_vertices, out Point3D pMin, out Point3D pMax);
			// The validation size is the bounding-box diagonal times sqrt(2), but at least
			// sqrt(2), so a degenerate box still gives a positive size.
			var size = Math.Max(new Size3D(pMin, pMax).Diagonal * Utility.Sqrt2, Utility.Sqrt2);

			if (!ValidateFaces(Faces, size, log))
			{
				return false;
			}

			for (int i = 0; i < Inners.Length; i++)
			{
				var fs = Inners[i];
				if (!ValidateFaces(fs, size, log))
				{
					return false;
				}
			}

			return base.IsValid(log);
		}
	}
}
