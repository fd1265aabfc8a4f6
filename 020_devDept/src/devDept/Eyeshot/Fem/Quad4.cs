using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
	[Serializable]
	public partial class Quad4 : Element2D
	{
		#region Constructors

		public Quad4(int nodeIndex1, int nodeIndex2, int nodeIndex3, int nodeIndex4, Material mat)
			: this(new int[] { nodeIndex1, nodeIndex2, nodeIndex3, nodeIndex4 }, mat) { }

		public Quad4(IEnumerable<int> nodeIndices, Material mat)
			: base(4, mat)
		{
			// Plane default: a 2x2 rule. ConfigureBeamNodes raises this to 8 for shells.
			NumberOfGaussPoints = 4;

			Connection = nodeIndices.ToArray();
			// Edges and the face follow the counter-clockwise node order 0-1-2-3. SetPressure and
			// the midside insertion rely on this order.
			elEdges = new Element2D.Edge[] { new Element2D.Edge(new byte[] { 0, 1 }), new Element2D.Edge(new byte[] { 1, 2 }), new Element2D.Edge(new byte[] { 2, 3 }), new Element2D.Edge(new byte[] { 3, 0 }) };
			elFaces = new Element.Face[] { new Element.Face(new byte[] { 0, 1, 2, 3 }) };
		}

		protected Quad4(Quad4 another)
			: base(another)
		{
		}

		#endregion

		/// <summary>
		/// Clone current object
		/// </summary>
		/// <returns>Cloned object</returns>
		public override object Clone()
		{
			return new Quad4(this);
		}
		
		internal void ConfigureBeamNodes(Point3D[] nodes)
		{
			// Switching to shell settings needs all four nodes to be NodeBeam; otherwise the plane
			// defaults from the constructor stay.
			if (!(nodes[Connection[0]] is NodeBeam) || !(nodes[Connection[1]] is NodeBeam) || !(nodes[Connection[2]] is NodeBeam) || !(nodes[Connection[3]] is NodeBeam)) { return; }

			// Six DOF per node (three translations then three rotations) and eight Gauss points
			// (2x2x2 through the thickness). TotalDof and every array sized from these follow the
			// change, so this must run before any matrix is built.
			NumberOfDimensions = 3;
			NumberOfDofPerNode = 6;
			NumberOfGaussPoints = 8;
			NumberOfStressesPerNode = 6;
		}

		#region Stress

		#endregion

		#region Dynamic

		#endregion

		#region GetTriangles

		#endregion

		#region SetPressure

		/// <summary>
		/// Assign a pressure to the face of element
		/// </summary>
		/// <param name="globalPressure"></param>
		/// <param name="nodes"></param>
		public void SetPressure(Vector3D globalPressure, Point3D[] nodes)
		{
			// Face pressure applies only to shells. A plane element throws.
			if (nodes[Connection[0]] is not NodeBeam || nodes[Connection[1]] is not NodeBeam || nodes[Connection[2]] is not NodeBeam || nodes[Connection[3]] is not NodeBeam)
			{
				throw new EyeshotException(StringTable.GetString(-1373257951)); 
			}

			ConfigureBeamNodes(nodes);

			if (distLoad == null)
				distLoad = new double[TotalDof];

			// area computation
			double area;
			int ifr = Connection[elFaces[0].Indices[0]];
			int isr = Connection[elFaces[0].Indices[1]];
			int ith = Connection[elFaces[0].Indices[2]];
			int ife = Connection[elFaces[0].Indices[3]];

			var v1 = new Vector3D(nodes[ifr], nodes[isr]);
			var v2 = new Vector3D(nodes[ifr], nodes[ith]);
			var v3 = new Vector3D(nodes[ifr], nodes[ife]);

			// Area as two triangles through node ifr, correct for a planar convex quad.
			area = 0.5 * Vector3D.Cross(v1, v2).Length + 0.5 * Vector3D.Cross(v2, v3).Length;

			// Equal quarter shares of the total force go to each node's translational DOF.
			var pForce = new Vector3D(globalPressure.X * (area / 4), globalPressure.Y * (area / 4), globalPressure.Z * (area / 4));

			for (int g = 0; g < 4; g++)
			{
				int comp = elFaces[0].Indices[g] * NumberOfDofPerNode;
				distLoad[comp] += pForce.X;
				distLoad[comp + 1] += pForce.Y;
				distLoad[comp + 2] += pForce.Z;
			}

			base.SetPressure(0, globalPressure, nodes);
		}

		public void SetPressure(double pressureMag, Point3D[] nodes)
		{
			if (nodes[Connection[0]] is not NodeBeam || nodes[Connection[1]] is not NodeBeam || nodes[Connection[2]] is not NodeBeam || nodes[Connection[3]] is not NodeBeam)
			{
				throw new EyeshotException(StringTable.GetString(-1373257951)); 
			}

			ConfigureBeamNodes(nodes);

			Vector3D normal;
			int ig = Connection[elFaces[0].Indices[0]];
			int sec = Connection[elFaces[0].Indices[1]];
			int thir = Connection[elFaces[0].Indices[2]];

			var p12 = new Vector3D(nodes[ig], nodes[sec]);
			var p13 = new Vector3D(nodes[ig], nodes[thir]);

			// Normal from the 0-1 and 0-2 vectors, so pressure acts opposite to the
			// counter-clockwise normal. A positive magnitude pushes into the face.
			normal = Vector3D.Cross(p12, p13);
			normal.Normalize();
			var globalPressure = new Vector3D(-pressureMag * normal.X, -pressureMag * normal.Y, -pressureMag * normal.Z);
			SetPressure(globalPressure, nodes);
		}

		/// <summary>
		/// set pressure at the edge (straight edge)
		/// </summary>
		/// <param name="edgeIndex"></param>
		/// <param name="pressure"></param>
		/// <param name="nodes"></param>
		public override void SetPressure(int edgeIndex, Vector3D pressure, Point3D[] nodes)
		{
			// Edge pressure is for plane elements only. A shell throws.
			if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam && nodes[Connection[3]] is NodeBeam)
			{
				throw new EyeshotException(StringTable.GetString(-1373257489));
			}

			var v = (Node)nodes[Connection[elEdges[edgeIndex].Indices[0]]];
			var nd2 = (Node)nodes[Connection[elEdges[edgeIndex].Indices[1]]];
			// The edge is projected to XY, and the load is turned into the edge-local frame by
			// Element2D.TransformToSurfaceCoordSys.
			var dv = new Vector2D((Point2D)v, (Point2D)nd2);
			var loc = Element2D.TransformToSurfaceCoordSys(new Vector2D(pressure.X, pressure.Y), dv);
			SetEdgePressureGlobalLoad(nodes, loc, edgeIndex);

			base.SetPressure(edgeIndex, pressure, nodes);
		}

		/// <summary>
		/// Set pressure at the edge of beam elements
		/// </summary>
		/// <param name="edgeIndex"></param>
		/// <param name="pressure"></param>
		/// <param name="nodes"></param>
		public override void SetPressure(int edgeIndex, double pressure, Point3D[] nodes)
		{
			if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam && nodes[Connection[3]] is NodeBeam)
			{
				throw new EyeshotException(StringTable.GetString(-1373257489));
			}

			// A scalar edge pressure is taken as the normal component in the edge frame, with zero
			// tangential part.
			var load = new Vector2D(0, pressure);

			SetEdgePressureGlobalLoad(nodes, load, edgeIndex);
			base.SetPressure(edgeIndex, pressure, nodes);
		}
		#endregion

		#region Movements

		#endregion

		#region Static Methods

		internal Quad8 AddMidsideNodes(int[] indices, System.Collections.Generic.List<Point3D> nodes) => AddMidsideNodes(indices, nodes, Material);

		/// <summary>
		/// Walks the corner ring, appending after each corner the midpoint of the edge to the next
		/// one (wrapping at the end). The result is corner, mid, corner, mid..., and new midpoints
		/// are added to nodes. Shared edges get duplicate midpoints.
		/// </summary>
		internal static Quad8 AddMidsideNodes(int[] indices, System.Collections.Generic.List<Point3D> nodes, Material mat)
		{
			var con = new System.Collections.Generic.List<int>();

			for (int i = 0; i < indices.Length; i++)
			{
				Entities.Line li = null;

				if (i == indices.Length - 1)
				{
					li = new Entities.Line(nodes[indices[i]], nodes[indices[0]]);
				}
				else
				{
					li = new Entities.Line(nodes[indices[i]], nodes[indices[i + 1]]);
				}

				var ig = nodes.Count;
				nodes.Add(new Node(li.MidPoint.X, li.MidPoint.Y, li.MidPoint.Z));

				con.Add(indices[i]);
				con.Add(ig);
			}

			var elKek = new Quad8(con, mat);

			return elKek;
		}

		#endregion
	}
}
