/*
 * Quad4 is a four-node quadrilateral element that computes its mass, stiffness, stress and
 * thermal-load data in one of two modes, chosen on each call by whether all four corners are
 * NodeBeam. Plane elements use a 2×2 Gauss rule through the shared ShapeFunctions2D and Jacob2
 * helpers. Shell elements use six DOF per node, a 2×2×2 rule through the thickness, unit corner
 * normals, transverse shear sampled at four edge midpoints (Jaaco) and a strain-displacement
 * matrix built in a local frame (Beamb, ComputeLocalFrame, ComputeStrainDisplacementTerms).
 * ConfigureBeamNodes sets the counts used to size K, M, StressMatrix, strin and distLoad, so for
 * shells it has to run before those methods; the surface SetPressure overloads call it themselves.
 * The element also applies surface and edge pressures, draws itself, sweeps into Hexa8 layers by
 * extrusion or revolution, refines into a grid of new Quad4 elements and can build a Quad8 by
 * adding edge midpoints.
 */
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;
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

		/// <summary>
		/// Packs the four corner indices in the given order; consecutive corners must be neighbours
		/// around the quadrilateral, because edges, shape functions and corner normals all assume
		/// that order.
		/// </summary>
		public Quad4(int nodeIndex1, int nodeIndex2, int nodeIndex3, int nodeIndex4, Material mat)
			: this(new int[] { nodeIndex1, nodeIndex2, nodeIndex3, nodeIndex4 }, mat) { }

		public Quad4(IEnumerable<int> nodeIndices, Material mat)
			: base(4, mat)
		{
			// Plane mode starts with a 2×2 rule of four points; ConfigureBeamNodes raises this to
			// eight for shell elements.
			NumberOfGaussPoints = 4;

			// ToArray copies the indices, so later changes to the caller's sequence do not reach
			// the element.
			Connection = nodeIndices.ToArray();
			// The four edges join consecutive corners and close from 3 back to 0; the edgeIndex
			// given to the edge SetPressure overloads selects one of these pairs.
			elEdges = new Element2D.Edge[] { new Element2D.Edge(new byte[] { 0, 1 }), new Element2D.Edge(new byte[] { 1, 2 }), new Element2D.Edge(new byte[] { 2, 3 }), new Element2D.Edge(new byte[] { 3, 0 }) };
			// The single face lists all four corners; the surface SetPressure overloads read its
			// indices to find node positions and the DOF blocks that receive load.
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
			// Cloning goes through the protected copy constructor, which does nothing beyond the
			// base copy constructor.
			return new Quad4(this);
		}
		
		public override FemElementSurrogate ConvertToSurrogate()
		{
			return new FemQuad4Surrogate(this);
		}
		
		internal void ConfigureBeamNodes(Point3D[] nodes)
		{
			// If any corner is not a NodeBeam the element stays in plane mode and none of the
			// counts change.
			if (!(nodes[Connection[0]] is NodeBeam) || !(nodes[Connection[1]] is NodeBeam) || !(nodes[Connection[2]] is NodeBeam) || !(nodes[Connection[3]] is NodeBeam)) { return; }

			// Shell layout: three dimensions, six DOF per node (translations at offsets 0–2 and
			// rotations at 3–5 of each node's block), eight integration points and six stress
			// components; arrays later sized from TotalDof, NumberOfGaussPoints and
			// NumberOfStressesPerNode depend on these values being set first.
			NumberOfDimensions = 3;
			NumberOfDofPerNode = 6;
			NumberOfGaussPoints = 8;
			NumberOfStressesPerNode = 6;
		}

		public override void CalcMass(Point3D[] nodes, int elemIndex, bool lumpMass = false)
		{
			int cont;
			double[] GaussQuad;
			double gpX;
			double gpY;
			double detJac;
			double[] shapeFun;
			int k;
			// Thickness defaults to 1 and is taken from the material only for plane stress; the
			// shell path receives this same value, so a shell whose material is not marked plane
			// stress is integrated with thickness 1.
			double thickness = 1;

			if (Material.ElementType == elementType.PlaneStress)
				thickness = Material.ElementThickness;

			// M is allocated fresh and zeroed before either branch, so each call replaces the
			// previous mass matrix; both branches then accumulate into it with +=.
			M = new double[TotalDof, TotalDof];

			// Shell mode needs all four corners to be NodeBeam; a mix of node types falls through
			// to the plane path.
			if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam && nodes[Connection[3]] is NodeBeam)
			{
				ComputeShellMass(nodes, elemIndex, lumpMass, thickness);
				return;
			}

			cont = 0;

			// GaussQuadrature supplies the one-dimensional points and weights that the loop below
			// combines into the 2×2 tensor rule.
			GaussQuadrature(out GaussQuad, out var wGaussQuad);
			shapeFun = new double[NumberOfNodes];
			var dNds = new double[NumberOfNodes, NumberOfDimensions];
			var localCoord = new double[NumberOfGaussPoints, NumberOfDimensions];

			// k and cont both run from 1 to 4; cont picks the point pair 1 → (g0,g0), 2 → (g0,g1),
			// 3 → (g1,g0), 4 → (g1,g1) and is also passed to Jacob2 as the sampling point number;
			// CalcStiffness and CalcTemp repeat the same mapping.
			for (gpY = gpX = 0, k = 1; k <= 4; k++)
			{

				cont += 1;
				if (cont == 1)
				{
					gpX = GaussQuad[0];
					gpY = GaussQuad[0];
				}

				if (cont == 2)
				{
					gpX = GaussQuad[0];
					gpY = GaussQuad[1];
				}

				if (cont == 3)
				{
					gpX = GaussQuad[1];
					gpY = GaussQuad[0];
				}

				if (cont == 4)
				{
					gpX = GaussQuad[1];
					gpY = GaussQuad[1];
				}

				// ShapeFunctions2D overwrites every entry of shapeFun and dNds, so the same arrays
				// are reused at each point.
				ShapeFunctions2D(gpX, gpY, shapeFun, dNds);

				// dNdcart is allocated per point and handed to Jacob2; the mass path itself never
				// reads it.
				var dNdcart = new double[NumberOfNodes, NumberOfDimensions];

				Jacob2(cont, elemIndex, nodes, shapeFun, dNds, out double jacDet, localCoord, dNdcart);

				detJac = jacDet * wGaussQuad[0] * wGaussQuad[0];

				// AssembleMassMatrix receives only the shape values and the integration factor for
				// this point.
				AssembleMassMatrix(shapeFun, detJac);
			}
		}

		private void ComputeShellMass(Point3D[] nodes, int elemIndex, bool lumpMass, double thickness)
		{
			double xk;
			double yk;
			double zk;
			int k;
			int j;
			double factor;

			// The corner coordinates become the columns of the 3×4 matrix cp, so cp times a
			// 4-vector of shape values or derivatives gives a point or a tangent vector in space.
			double[] vp1 = nodes[Connection[0]].ToArray();
			double[] vp2 = nodes[Connection[1]].ToArray();
			double[] vp3 = nodes[Connection[2]].ToArray();
			double[] vp4 = nodes[Connection[3]].ToArray();

			var cp = Matrix.CreateMatrixFromVectors(new double[][] { vp1, vp2, vp3, vp4 }, false);

			// Each corner gets its own normal, (next corner − corner) × (previous corner −
			// corner); for a flat quad numbered counter-clockwise in the XY plane all four point
			// along +Z, e.g. at node 1 of the unit square (0,1,0) × (−1,0,0) = (0,0,1).
			var v1 = Vector3D.Cross(new Vector3D(nodes[Connection[0]], nodes[Connection[1]]), new Vector3D(nodes[Connection[0]], nodes[Connection[3]]));
			var v2 = Vector3D.Cross(new Vector3D(nodes[Connection[1]], nodes[Connection[2]]), new Vector3D(nodes[Connection[1]], nodes[Connection[0]]));
			var v3 = Vector3D.Cross(new Vector3D(nodes[Connection[2]], nodes[Connection[3]]), new Vector3D(nodes[Connection[2]], nodes[Connection[1]]));
			var v4 = Vector3D.Cross(new Vector3D(nodes[Connection[3]], nodes[Connection[0]]), new Vector3D(nodes[Connection[3]], nodes[Connection[2]]));

			// Unit normals make thickness × interpolated normal / 2 half the thickness vector; on
			// a warped quad the four normals differ and the interpolated normal varies over the
			// element.
			v1.Normalize();
			v2.Normalize();
			v3.Normalize();
			v4.Normalize();

			// up holds the unit corner normals as columns in the same layout as cp, so up times
			// shape values interpolates the normal and up times shape derivatives gives its rates
			// along ξ and η.
			var up = Matrix.CreateMatrixFromVectors(new double[][] { v1.ToArray(), v2.ToArray(), v3.ToArray(), v4.ToArray() }, false);

			// 1/√3 is the point of the two-point Gauss–Legendre rule, whose weights are 1; the
			// eight points combine it in ξ, η and the thickness coordinate ζ, with ζ changing
			// fastest, and W carries the unit weight.
			var frt = 1d / Math.Sqrt(3);

			var pv = new Point4D[]
			{
				new(-frt, -frt, -frt, 1),
				new(-frt, -frt, frt, 1),
				new(-frt, frt, -frt, 1),
				new(-frt, frt, frt, 1),
				new(frt, -frt, -frt, 1),
				new(frt, -frt, frt, 1),
				new(frt, frt, -frt, 1),
				new(frt, frt, frt, 1)
			};

			// quad Gauss
			for (int i = 0; i < pv.GetLength(0); i++)
			{
				// X and Y are the in-plane natural coordinates; Z is the thickness coordinate,
				// from −1 on one face to +1 on the other along the interpolated normal.
				xk = pv[i].X;
				yk = pv[i].Y;
				zk = pv[i].Z;
				double wk = pv[i].W;

				// Bilinear shape values with corner order (−1,−1), (1,−1), (1,1), (−1,1), the same
				// as ShapeFunctions2D; at the centre each value is 0.25.
				double[] sfi =
				{
					0.25 * (1 - xk) * (1 - yk),
					0.25 * (1 + xk) * (1 - yk),
					0.25 * (1 + xk) * (1 + yk),
					0.25 * (1 - xk) * (1 + yk)
				};

				var dsdxi = new double[]
				{
					-0.25 * (1 - yk), 0.25 * (1 - yk), 0.25 * (1 + yk), -0.25 * (1 + yk)
				};

				var dsdeta = new double[]
				{
					-0.25 * (1 - xk), -0.25 * (1 + xk), 0.25 * (1 + xk), 0.25 * (1 - xk)
				};

				// dxdxit and dxdeta are the mid-surface tangents, dxidxi is the interpolated
				// normal, and detav and dzetav are the rates of that normal along ξ and η.
				var dxdxit = new Vector3D(Matrix.Multiply(cp, dsdxi));
				var dxdeta = new Vector3D(Matrix.Multiply(cp, dsdeta));
				var dxidxi = new Vector3D(Matrix.Multiply(up, sfi));
				var detav = new Vector3D(Matrix.Multiply(up, dsdxi));
				var dzetav = new Vector3D(Matrix.Multiply(up, dsdeta));
				// The Jacobian columns come from the position x = Σ N_i (x_i + ζ t/2 n_i): the ξ
				// and η columns add ζ t/2 times the normal's rate to the mid-surface tangent, and
				// the ζ column is t/2 times the normal. Example: a flat unit square with t = 0.2
				// gives (0.5,0,0), (0,0.5,0) and (0,0,0.1).
				var jaco = new Vector3D(dxdxit.X + (zk * thickness * detav.X) / 2, dxdxit.Y + (zk * thickness * detav.Y) / 2, dxdxit.Z + (zk * thickness * detav.Z) / 2);
				var jacn = new Vector3D(dxdeta.X + (zk * thickness * dzetav.X) / 2, dxdeta.Y + (zk * thickness * dzetav.Y) / 2, dxdeta.Z + (zk * thickness * dzetav.Z) / 2);
				var jach = new Vector3D((thickness * dxidxi.X) / 2, (thickness * dxidxi.Y) / 2, (thickness * dxidxi.Z) / 2);

				// Only the unit thickness direction of the local frame is kept; it serves as the
				// normal for the rotational inertia block.
				ComputeLocalFrame(jach, jacn, out _, out _, out Vector3D normal, out _);

				// The determinant is the triple product of the three columns; for the unit-square
				// example it is 0.5 × 0.5 × 0.1 = 0.025, and eight unit-weight points sum to 0.2,
				// the element's volume.
				var detj = jaco * Vector3D.Cross(jacn, jach);

				// A zero or negative determinant, from a degenerate, folded or inverted element,
				// aborts with an exception that carries the element index.
				if (detj <= 0)
				{
					throw new EyeshotException(StringTable.GetString(-1373258395) + elemIndex.ToString());
				}

				// factor is this point's share of the volume; summed over the eight points it
				// gives the element volume.
				factor = wk * detj;

				// rosix combines the identity and the outer product of the unit normal, both
				// scaled by density; with normal (0,0,1) the zz entry is ρ(1e-10 − 9.99999e-11) =
				// ρ·1e-16, while the xx and yy entries are ρ·1e-10.
				var rosix = new double[3, 3];

				for (k = 0; k < 3; k++)
				{
					for (j = 0; j < 3; j++)
					{
						rosix[k, j] = mat.SolverDensity * ((k == j ? 1.0e-10 : 0) + -9.99999E-11 * normal[k] * normal[j]);
					}
				}

				// Set M
				if (lumpMass)
				{
					// Lumped mode puts factor × density × N_k on the three translational diagonal
					// entries of node k only; over the eight points this gives each node the
					// integral of its shape function, a quarter of the mass each for a flat
					// parallelogram.
					for (k = 0; k < NumberOfNodes; k++)
					{
						double lumped = factor * mat.SolverDensity * sfi[k];
						// pos is the start of node k's six-DOF block, so pos, pos+1 and pos+2 are
						// its three translations.
						int pos = k * NumberOfDofPerNode;
						M[pos, pos] += lumped;

						M[pos + 1, pos + 1] += lumped;

						M[pos + 2, pos + 2] += lumped;
					}
				}
				else
				{
					// Consistent mode couples every node pair with N_n1 × N_n2 on matching
					// translational directions (x with x, y with y, z with z); no cross-direction
					// terms are added.
					for (int n1 = 0; n1 < NumberOfNodes; n1++)
					{
						for (int n2 = 0; n2 < NumberOfNodes; n2++)
						{
							double consistent = factor * mat.SolverDensity * sfi[n1] * sfi[n2];
							int r = n1 * NumberOfDofPerNode;
							int c = n2 * NumberOfDofPerNode;
							M[r, c] += consistent;
							M[r + 1, c + 1] += consistent;
							M[r + 2, c + 2] += consistent;
						}
					}
				}

				// Set M
				for (int n = 0; n < NumberOfNodes; n++)
				{
					// Rotational inertia is added in both modes: each node's own 3×3 rotation
					// block (offsets 3–5) receives factor × N_n² × rosix, with no coupling between
					// nodes; density enters here only through rosix.
					var mcc = factor * sfi[n] * sfi[n];
					var pos = n * NumberOfDofPerNode + 3;
					for (int r = 0; r < 3; r++)
					{
						for (int c = 0; c < 3; c++)
						{
							M[pos + r, pos + c] += mcc * rosix[r, c];
						}
					}
				}
			}
		}

		/// <summary>
		/// Computes and assembles the local stiffness matrix
		/// </summary>
		public override void CalcStiffness(Point3D[] nodes, int elemIndex)
		{
			int cont;
			double[] GaussQuad;
			double gpX;
			double gpY;
			double detJac;
			double[] shapeFun;
			int k;
			double thickness = 1;

			if (Material.ElementType == elementType.PlaneStress)
				thickness = Material.ElementThickness;

			// K and StressMatrix are recreated on every call, with StressMatrix laid out as
			// [point, dof, component] and sized from the current counts; for shells
			// ConfigureBeamNodes must already have run, or the eight-point, six-component writes
			// of ComputeShellStiffness do not fit.
			K = new double[TotalDof, TotalDof];
			StressMatrix = new double[NumberOfGaussPoints, TotalDof, NumberOfStressesPerNode];

			// The shell path fills K and StressMatrix over eight points;
			// StiffnessComputation(nodes) then runs just as it does at the end of the plane path.
			if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam && nodes[Connection[3]] is NodeBeam)
			{
				ComputeShellStiffness(nodes, elemIndex, thickness);

				StiffnessComputation(nodes);

				return;
			}

			cont = 0;

			GaussQuadrature(out GaussQuad, out var wGaussQuad);
			shapeFun = new double[NumberOfNodes];
			var dNds = new double[NumberOfNodes, NumberOfDimensions];
			var localCoord = new double[NumberOfGaussPoints, NumberOfDimensions];

			// Same point order as CalcMass; here the Cartesian derivatives dNdcart from Jacob2 are
			// needed, and StiffnessComputation receives the point number together with the shape
			// data, localCoord, the factor and the thickness.
			for (gpY = gpX = 0, k = 1; k <= 4; k++)
			{
				cont += 1;
				if (cont == 1)
				{
					gpX = GaussQuad[0];
					gpY = GaussQuad[0];
				}

				if (cont == 2)
				{
					gpX = GaussQuad[0];
					gpY = GaussQuad[1];
				}

				if (cont == 3)
				{
					gpX = GaussQuad[1];
					gpY = GaussQuad[0];
				}

				if (cont == 4)
				{
					gpX = GaussQuad[1];
					gpY = GaussQuad[1];
				}

				ShapeFunctions2D(gpX, gpY, shapeFun, dNds);

				var dNdcart = new double[NumberOfNodes, NumberOfDimensions];

				Jacob2(cont, elemIndex, nodes, shapeFun, dNds, out double jacDet, localCoord, dNdcart);

				detJac = jacDet * wGaussQuad[0] * wGaussQuad[0];

				StiffnessComputation(cont, shapeFun, dNdcart, localCoord, detJac, thickness);
			}
			// The overload taking only the nodes runs once, after all points, in both modes.
			StiffnessComputation(nodes);
		}

		/// <summary>
		/// Fills bilinear shape values and their natural derivatives at (ξ, η), with column 0 of
		/// dNds holding ∂/∂ξ and column 1 holding ∂/∂η. The values sum to 1 and each derivative
		/// column sums to 0, so a rigid translation gives no strain; at (1, −1) node 1's value is 1
		/// and the others are 0.
		/// </summary>
		private void ShapeFunctions2D(double xi, double eta, double[] shapeFun, double[,] dNds)
		{
			shapeFun[0] = (1 - xi) * (1 - eta) / 4;
			shapeFun[1] = (1 + xi) * (1 - eta) / 4;
			shapeFun[2] = (1 + xi) * (1 + eta) / 4;
			shapeFun[3] = (1 - xi) * (1 + eta) / 4;

			dNds[0, 0] = -(1 - eta) / 4;
			dNds[1, 0] = (1 - eta) / 4;
			dNds[2, 0] = (1 + eta) / 4;
			dNds[3, 0] = -(1 + eta) / 4;

			dNds[0, 1] = -(1 - xi) / 4;
			dNds[1, 1] = -(1 + xi) / 4;
			dNds[2, 1] = (1 + xi) / 4;
			dNds[3, 1] = (1 - xi) / 4;
		}

		private void ComputeShellStiffness(Point3D[] nodes, int elemIndex, double thickness)
		{
			int i;
			int j;
			int n;
			double detj;
			int rp1;
			int cp1;
			double rostiff;

			// cp and up are built exactly as in ComputeShellMass; Beamb and Jaaco multiply them by
			// 4-vectors of shape values, so their column layout must stay the same everywhere.
			double[] vp1 = nodes[Connection[0]].ToArray();
			double[] vp2 = nodes[Connection[1]].ToArray();
			double[] vp3 = nodes[Connection[2]].ToArray();
			double[] vp4 = nodes[Connection[3]].ToArray();

			var cp = Matrix.CreateMatrixFromVectors(new double[][] { vp1, vp2, vp3, vp4 }, false);

			var v1 = Vector3D.Cross(new Vector3D(nodes[Connection[0]], nodes[Connection[1]]), new Vector3D(nodes[Connection[0]], nodes[Connection[3]]));
			var v2 = Vector3D.Cross(new Vector3D(nodes[Connection[1]], nodes[Connection[2]]), new Vector3D(nodes[Connection[1]], nodes[Connection[0]]));
			var v3 = Vector3D.Cross(new Vector3D(nodes[Connection[2]], nodes[Connection[3]]), new Vector3D(nodes[Connection[2]], nodes[Connection[1]]));
			var v4 = Vector3D.Cross(new Vector3D(nodes[Connection[3]], nodes[Connection[0]]), new Vector3D(nodes[Connection[3]], nodes[Connection[2]]));

			v1.Normalize();
			v2.Normalize();
			v3.Normalize();
			v4.Normalize();

			var up = Matrix.CreateMatrixFromVectors(new double[][] { v1.ToArray(), v2.ToArray(), v3.ToArray(), v4.ToArray() }, false);

			// g and h are the diagonals 0→2 and 1→3; half the length of their cross product is the
			// area of a flat quadrilateral. Example: for the unit square g = (1,1,0), h =
			// (−1,1,0), g × h = (0,0,2), so the area is 1.
			var g = new Vector3D(nodes[Connection[2]].X - nodes[Connection[0]].X,
				nodes[Connection[2]].Y - nodes[Connection[0]].Y,
				nodes[Connection[2]].Z - nodes[Connection[0]].Z);

			var h = new Vector3D(nodes[Connection[3]].X - nodes[Connection[1]].X,
				nodes[Connection[3]].Y - nodes[Connection[1]].Y,
				nodes[Connection[3]].Z - nodes[Connection[1]].Z);

			var ar = 0.5 * Vector3D.Cross(g, h).Length;

			// Indices 0 and 1 hold the plane-stress terms E/(1−ν²) and νE/(1−ν²), index 3 holds
			// E/(2(1+ν)), and indices 4 and 5 hold 5/6 of that; row and column 2 stay zero.
			// Example: E = 200 and ν = 0.25 give 213.33, 53.33, 80 and 66.67.
			var rois = new double[6, 6];

			rois[0, 0] = mat.Young / (1 - (mat.Poisson * mat.Poisson));
			rois[0, 1] = (mat.Poisson * mat.Young) / (1 - (mat.Poisson * mat.Poisson));
			rois[1, 0] = (mat.Poisson * mat.Young) / (1 - (mat.Poisson * mat.Poisson));
			rois[1, 1] = mat.Young / (1 - (mat.Poisson * mat.Poisson));
			rois[3, 3] = mat.Young / (2 + (2 * mat.Poisson));
			rois[4, 4] = (5 * mat.Young) / (12 + (12 * mat.Poisson));
			rois[5, 5] = (5 * mat.Young) / (12 + (12 * mat.Poisson));

			// rimd refers to the same array as rois; it is not a copy.
			var rimd = rois;

			// The tying-point shear terms do not depend on the integration point, so they are
			// computed once and reused by every Beamb call.
			Jaaco(thickness, cp, up, out double[][] shearXi, out double[][] shearEta);
			// detj holds only the Gauss coordinate 1/√3 here; StressMatrix rows are filled in the
			// order of the list below.
			detj = 1 / Math.Sqrt(3);

			var gp = new Point4D[]
			{
				new(-detj, -detj, -detj, 1),
				new(-detj, -detj, detj, 1),
				new(-detj, detj, -detj, 1),
				new(-detj, detj, detj, 1),
				new(detj, -detj, -detj, 1),
				new(detj, -detj, detj, 1),
				new(detj, detj, -detj, 1),
				new(detj, detj, detj, 1)
			};

			// GaussQuad
			for (i = 0; i < gp.GetLength(0); i++)
			{
				// Beamb returns the 6 × TotalDof strain-displacement matrix in the local frame
				// (rows 11, 22, 33, 12, 23, 13), the volume factor and the 6×6 local-to-global
				// stress transform; B is the element's member, so after the loop it holds the last
				// point's matrix.
				B = Beamb(thickness, cp, up, shearXi, shearEta, gp[i], elemIndex, out double vol, out double[,] jaca);
				// stiff = D·B gives local stress per unit DOF and stres = T·D·B turns it into
				// global components; it is stored transposed, so StressMatrix[i, dof, component]
				// is that component for a unit value of that DOF.
				double[,] stiff = Matrix.Multiply(rimd, B);
				double[,] stres = Matrix.Multiply(jaca, stiff);

				for (rp1 = 0; rp1 < NumberOfStressesPerNode; rp1++)
				{
					for (cp1 = 0; cp1 < TotalDof; cp1++)
					{
						StressMatrix[i, cp1, rp1] = stres[rp1, cp1];
					}
				}

				// K accumulates Bᵀ·D·B times the unit weight and the volume factor; D and B share
				// the local frame, so K needs no transform.
				double[,] temp = Matrix.Multiply(Matrix.Transpose<double>(B), stiff);

				for (j = 0; j < TotalDof; j++)
				{
					for (n = 0; n < TotalDof; n++)
					{
						K[j, n] += gp[i].W * vol * temp[j, n];
					}
				}
			}

			// A rotation about a node's own normal moves no point in
			// ComputeStrainDisplacementTerms, so that direction gets no stiffness from B; this
			// term adds a small stiffness along each corner normal, e.g. E = 200, area 1 and t =
			// 0.1 give 2e-11.
			rostiff = (1e-12) * mat.Young * ar * thickness;

			for (var nodcont = 0; nodcont < NumberOfNodes; nodcont++)
			{
				var vn = new Vector3D(up[0, nodcont], up[1, nodcont], up[2, nodcont]);

				for (int dxc = 0; dxc < 3; dxc++)
				{
					for (var jxc = 0; jxc < 3; jxc++)
					{
						var stiffnessIncrement = rostiff * vn[dxc] * vn[jxc];
						// The hard-coded 6 and 3 address rotation DOFs 3–5 of node nodcont and
						// assume the six-DOF layout set by ConfigureBeamNodes.
						rp1 = nodcont * 6 + 3 + dxc;
						cp1 = nodcont * 6 + 3 + jxc;
						K[rp1, cp1] += stiffnessIncrement;
					}
				}
			}
		}

		/// <summary>
		/// Transverse shear is sampled at four edge midpoints: (0,1) and (0,−1) on the edges η =
		/// ±1, and (1,0) and (−1,0) on ξ = ±1. Both shear rows are formed at each point, but Beamb
		/// reads only the ξ rows of points 0 and 1 and the η rows of points 2 and 3.
		/// </summary>
		private void Jaaco(double thickness, double[,] cp, double[,] up, out double[][] shearXi, out double[][] shearEta)
		{
			double[,] tyingPoints = { { 0, 1 }, { 0, -1 }, { 1, 0 }, { -1, 0 } };

			shearXi = new double[tyingPoints.GetLength(0)][];
			shearEta = new double[tyingPoints.GetLength(0)][];

			for (var j = 0; j < tyingPoints.GetLength(0); j++)
			{
				var xi = tyingPoints[j, 0];
				var eta = tyingPoints[j, 1];

				double[] sf =
				[
					0.25 * (1 - xi) * (1 - eta),
					0.25 * (1 + xi) * (1 - eta),
					0.25 * (1 + xi) * (1 + eta),
					0.25 * (1 - xi) * (1 + eta)
				];
				double[] dsdxi =
				[
					-0.25 * (1 - eta), 0.25 * (1 - eta), 0.25 * (1 + eta), -0.25 * (1 + eta)
				];
				double[] dsdeta =
				[
					-0.25 * (1 - xi), -0.25 * (1 + xi), 0.25 * (1 + xi), 0.25 * (1 - xi)
				];

				var dxdxi = new Vector3D(Matrix.Multiply(cp, dsdxi));
				var dxdeta = new Vector3D(Matrix.Multiply(cp, dsdeta));
				var normal = new Vector3D(Matrix.Multiply(up, sf));

				var jacXi = new Vector3D(dxdxi.X, dxdxi.Y, dxdxi.Z);
				var jacEta = new Vector3D(dxdeta.X, dxdeta.Y, dxdeta.Z);
				var jacZeta = new Vector3D(thickness * normal.X / 2, thickness * normal.Y / 2, thickness * normal.Z / 2);

				// Passing zeta 0 makes dXi and dEta hold only translational derivatives, while rot
				// holds the displacement that a unit nodal rotation causes.
				ComputeStrainDisplacementTerms(sf, dsdxi, dsdeta, thickness, up, out double[,] dXi, out double[,] dEta, out double[,] rot, 0);

				// Each row is a covariant transverse shear strain per DOF: half the ξ-derivative
				// of displacement dotted with the thickness vector, plus half the rotation
				// displacement dotted with the ξ tangent; the η row uses the η tangent instead.
				shearXi[j] = Matrix.Sum(Matrix.Multiply(dXi, (jacZeta * 0.5).ToArray()), Matrix.Multiply(rot, (jacXi * 0.5).ToArray()));
				shearEta[j] = Matrix.Sum(Matrix.Multiply(dEta, (jacZeta * 0.5).ToArray()), Matrix.Multiply(rot, (jacEta * 0.5).ToArray()));
			}
		}

		/// <summary>
		/// Evaluates one integration point from the X, Y and Z of gp (W is not read), returns the
		/// Jacobian determinant in vol and the local-to-global stress transform in saveJac, and
		/// throws for a non-positive determinant.
		/// </summary>
		private double[,] Beamb(double thickness, double[,] cp, double[,] up, double[][] shearXi, double[][] shearEta, Point4D gp, int elemIndex, out double vol, out double[,] saveJac)
		{
			int j;
			double xk = gp.X;
			double yk = gp.Y;
			double zk = gp.Z;

			var sf = new[]
			{
				0.25 * (1 - xk) * (1 - yk),
				0.25 * (1 + xk) * (1 - yk),
				0.25 * (1 + xk) * (1 + yk),
				0.25 * (1 - xk) * (1 + yk)
			};

			var dsdxi = new[]
			{
				-0.25 * (1 - yk), 0.25 * (1 - yk), 0.25 * (1 + yk), -0.25 * (1 + yk)
			};

			var dsdeta = new[]
			{
				-0.25 * (1 - xk), -0.25 * (1 + xk), 0.25 * (1 + xk), 0.25 * (1 - xk)
			};

			var dxdxit = new Vector3D(Matrix.Multiply(cp, dsdxi));
			var dxdeta = new Vector3D(Matrix.Multiply(cp, dsdeta));
			var normal = new Vector3D(Matrix.Multiply(up, sf));
			var eta = new Vector3D(Matrix.Multiply(up, dsdxi));
			var zeta = new Vector3D(Matrix.Multiply(up, dsdeta));

			// The Jacobian columns are formed as in ComputeShellMass; eta and zeta here are the
			// normal's rates along ξ and η, not natural coordinates.
			var jac = new Vector3D(dxdxit.X + (zk * thickness * eta.X) / 2, dxdxit.Y + (zk * thickness * eta.Y) / 2, dxdxit.Z + (zk * thickness * eta.Z) / 2);
			var jacn = new Vector3D(dxdeta.X + (zk * thickness * zeta.X) / 2, dxdeta.Y + (zk * thickness * zeta.Y) / 2, dxdeta.Z + (zk * thickness * zeta.Z) / 2);
			var jach = new Vector3D((thickness * normal.X) / 2, (thickness * normal.Y) / 2, (thickness * normal.Z) / 2);

			// e3 follows the thickness direction, e1 = jacn × e3 lies in the surface at right
			// angles to the η tangent, and e2 = e3 × e1 completes a right-handed frame; for the
			// flat unit square they are the global x, y and z axes.
			ComputeLocalFrame(jach, jacn, out Vector3D e1, out Vector3D e2, out Vector3D e3, out saveJac);

			var volTemp = jac * Vector3D.Cross(jacn, jach);

			vol = volTemp;

			if (volTemp <= 0)
			{
				throw new EyeshotException(StringTable.GetString(-1373258395) + elemIndex.ToString());
			}

			// j1, j2 and j3 are the rows of the inverse Jacobian, from cross products of its
			// columns over the determinant; dotting them with e1, e2 and e3 gives the nine
			// coefficients km … op that carry covariant strains into the local frame.
			var j1 = Vector3D.Cross(jacn, jach) / volTemp;
			var j2 = Vector3D.Cross(jach, jac) / volTemp;
			var j3 = Vector3D.Cross(jac, jacn) / volTemp;

			// zk is passed here, so dXi and dEta include rotation terms scaled by the thickness
			// position; rot is discarded because transverse shear comes from the tying points.
			ComputeStrainDisplacementTerms(sf, dsdxi, dsdeta, thickness, up, out double[,] dXi, out double[,] dEta, out _, zk);

			// Covariant in-plane strains per DOF: each displacement derivative is dotted with the
			// matching tangent, and the in-plane shear averages the two mixed products.
			double[] exx = Matrix.Multiply(dXi, jac.ToArray());
			double[] eyy = Matrix.Multiply(dEta, jacn.ToArray());
			double[] exy = Matrix.Sum(Matrix.Multiply(dXi, (0.5 * jacn).ToArray()), Matrix.Multiply(dEta, (0.5 * jac).ToArray()));

			var exz = new double[TotalDof];
			var eyz = new double[TotalDof];

			// Transverse shears are interpolated linearly between opposite tying points: at yk =
			// 1, exz comes wholly from point 0 (η = 1) and at yk = −1 wholly from point 1; at yk =
			// 1/√3 the weights are 0.789 and 0.211. eyz does the same along xk with points 2 and
			// 3.
			for (j = 0; j < TotalDof; j++)
			{
				exz[j] = (1 + yk) * shearXi[0][j] / 2 + (1 - yk) * shearXi[1][j] / 2;
				eyz[j] = (1 + xk) * shearEta[2][j] / 2 + (1 - xk) * shearEta[3][j] / 2;
			}

			double km = j1 * e1;
			double lm = j2 * e1;
			double om = j3 * e1;
			double kn = j1 * e2;
			double ln = j2 * e2;
			double on = j3 * e2;
			double kp = j1 * e3;
			double lp = j2 * e3;
			double op = j3 * e3;

			var row11 = new double[TotalDof];
			var row22 = new double[TotalDof];
			var row33 = new double[TotalDof];
			var row12 = new double[TotalDof];
			var row13 = new double[TotalDof];
			var row23 = new double[TotalDof];

			// Each row carries the covariant strains into the local frame: normal rows use
			// products of the coefficients and shear rows take doubled (engineering) values; row33
			// stays zero, matching the zero row and column 2 of the material matrix.
			for (j = 0; j < TotalDof; j++)
			{
				row11[j] = exx[j] * km * km + eyy[j] * lm * lm + 2 * exy[j] * km * lm + 2 * exz[j] * km * om + 2 * eyz[j] * lm * om;
				row22[j] = exx[j] * kn * kn + eyy[j] * ln * ln + 2 * exy[j] * kn * ln + 2 * exz[j] * kn * on + 2 * eyz[j] * ln * on;
				row12[j] = 2 * (exx[j] * km * kn + eyy[j] * lm * ln + exy[j] * (km * ln + lm * kn) + exz[j] * (km * on + om * kn) + eyz[j] * (lm * on + om * ln));
				row23[j] = 2 * (exx[j] * kn * kp + eyy[j] * ln * lp + exy[j] * (kn * lp + ln * kp) + exz[j] * (kn * op + on * kp) + eyz[j] * (ln * op + on * lp));
				row13[j] = 2 * (exx[j] * km * kp + eyy[j] * lm * lp + exy[j] * (km * lp + lm * kp) + exz[j] * (km * op + om * kp) + eyz[j] * (lm * op + om * lp));
			}

			// The row order 11, 22, 33, 12, 23, 13 must match the material matrix indices and the
			// columns of the ComputeLocalFrame transform.
			return Matrix.CreateMatrixFromVectors(new double[][] { row11, row22, row33, row12, row23, row13 }, true);
		}

		/// <summary>
		/// transform maps local stress (columns 11, 22, 33, 12, 23, 31) to global components (rows
		/// xx, yy, zz, xy, yz, xz): normal rows use squared direction cosines and doubled mixed
		/// products, and shear rows use plain mixed sums. If e1, e2 and e3 are the global axes the
		/// matrix is the identity.
		/// </summary>
		private void ComputeLocalFrame(Vector3D thicknessVector, Vector3D etaVector, out Vector3D e1, out Vector3D e2, out Vector3D e3, out double[,] transform)
		{
			e3 = thicknessVector / thicknessVector.Length;
			e1 = Vector3D.Cross(etaVector, e3);
			e1.Normalize();
			e2 = Vector3D.Cross(e3, e1);

			transform = new double[6, 6];

			double l1 = e1.X;
			double l2 = e2.X;
			double l3 = e3.X;
			double m1 = e1.Y;
			double m2 = e2.Y;
			double m3 = e3.Y;
			double n1 = e1.Z;
			double n2 = e2.Z;
			double n3 = e3.Z;

			transform[0, 0] = l1 * l1;
			transform[0, 1] = l2 * l2;
			transform[0, 2] = l3 * l3;
			transform[0, 3] = 2 * l1 * l2;
			transform[0, 4] = 2 * l2 * l3;
			transform[0, 5] = 2 * l3 * l1;

			transform[1, 0] = m1 * m1;
			transform[1, 1] = m2 * m2;
			transform[1, 2] = m3 * m3;
			transform[1, 3] = 2 * m1 * m2;
			transform[1, 4] = 2 * m2 * m3;
			transform[1, 5] = 2 * m3 * m1;

			transform[2, 0] = n1 * n1;
			transform[2, 1] = n2 * n2;
			transform[2, 2] = n3 * n3;
			transform[2, 3] = 2 * n1 * n2;
			transform[2, 4] = 2 * n2 * n3;
			transform[2, 5] = 2 * n3 * n1;

			transform[3, 0] = l1 * m1;
			transform[3, 1] = l2 * m2;
			transform[3, 2] = l3 * m3;
			transform[3, 3] = l1 * m2 + m1 * l2;
			transform[3, 4] = l2 * m3 + m2 * l3;
			transform[3, 5] = l1 * m3 + m1 * l3;

			transform[4, 0] = m1 * n1;
			transform[4, 1] = m2 * n2;
			transform[4, 2] = m3 * n3;
			transform[4, 3] = m1 * n2 + n1 * m2;
			transform[4, 4] = m2 * n3 + n2 * m3;
			transform[4, 5] = m1 * n3 + n1 * m3;

			transform[5, 0] = l1 * n1;
			transform[5, 1] = l2 * n2;
			transform[5, 2] = l3 * n3;
			transform[5, 3] = l1 * n2 + n1 * l2;
			transform[5, 4] = l2 * n3 + n2 * l3;
			transform[5, 5] = l1 * n3 + n1 * l3;
		}

		/// <summary>
		/// Rows are element DOFs and columns are global x, y, z displacement. For node j,
		/// translations contribute their shape derivatives directly; rotations 3–5 contribute θ ×
		/// (t/2 n_j) N_j to rot and, for non-zero zeta, ζ times its derivative to dXi and dEta,
		/// with n_j held constant. Example: rot[pos+4,0] = t n_z N/2, so a rotation about y moves
		/// the point toward +x when the normal is +z.
		/// </summary>
		private void ComputeStrainDisplacementTerms(double[] sf, double[] dsdxi, double[] dsdeta, double thickness, double[,] up, out double[,] dXi, out double[,] dEta, out double[,] rot, double zeta)
		{
			dXi = new double[TotalDof, 3];
			dEta = new double[TotalDof, 3];
			rot = new double[TotalDof, 3];

			for (int j = 0; j < NumberOfNodes; j++)
			{
				int pos = j * NumberOfDofPerNode;

				dXi[pos, 0] = dsdxi[j];
				dEta[pos, 0] = dsdeta[j];
				dXi[pos + 1, 1] = dsdxi[j];
				dEta[pos + 1, 1] = dsdeta[j];
				dXi[pos + 2, 2] = dsdxi[j];
				dEta[pos + 2, 2] = dsdeta[j];

				rot[pos + 3, 1] = -thickness * up[2, j] * sf[j] / 2;
				rot[pos + 3, 2] = thickness * up[1, j] * sf[j] / 2;
				rot[pos + 4, 0] = thickness * up[2, j] * sf[j] / 2;
				rot[pos + 4, 2] = -thickness * up[0, j] * sf[j] / 2;
				rot[pos + 5, 0] = -thickness * up[1, j] * sf[j] / 2;
				rot[pos + 5, 1] = thickness * up[0, j] * sf[j] / 2;

				// With zeta zero the rotational rows of dXi and dEta stay zero, which is how Jaaco
				// obtains mid-surface derivatives.
				if (zeta != 0)
				{
					dXi[pos + 3, 1] = -thickness * zeta * up[2, j] * dsdxi[j] / 2;
					dEta[pos + 3, 1] = -thickness * zeta * up[2, j] * dsdeta[j] / 2;

					dXi[pos + 3, 2] = thickness * zeta * up[1, j] * dsdxi[j] / 2;
					dEta[pos + 3, 2] = thickness * zeta * up[1, j] * dsdeta[j] / 2;

					dXi[pos + 4, 0] = thickness * zeta * up[2, j] * dsdxi[j] / 2;
					dEta[pos + 4, 0] = thickness * zeta * up[2, j] * dsdeta[j] / 2;

					dXi[pos + 4, 2] = -thickness * zeta * up[0, j] * dsdxi[j] / 2;
					dEta[pos + 4, 2] = -thickness * zeta * up[0, j] * dsdeta[j] / 2;

					dXi[pos + 5, 0] = -thickness * zeta * up[1, j] * dsdxi[j] / 2;
					dEta[pos + 5, 0] = -thickness * zeta * up[1, j] * dsdeta[j] / 2;

					dXi[pos + 5, 1] = thickness * zeta * up[0, j] * dsdxi[j] / 2;
					dEta[pos + 5, 1] = thickness * zeta * up[0, j] * dsdeta[j] / 2;
				}
			}
		}

		#region Stress

		/// <summary>
		/// Computes the stresses in the element
		/// </summary>
		/// <param name="nodes">Array of nodes</param>
		/// <param name="elemIndex"></param>
		/// <param name="numberOfElementsPerNode"></param>
		public override void CalcStress(Point3D[] nodes, int elemIndex, int[] numberOfElementsPerNode, bool temperature)
		{
			int i;
			double[,] nodalStresses;
			double x;
			int j;
			double xi;
			double et;
			// stre has one column per sampling point and at least four rows, so the plane-strain
			// and axisymmetric branch can read four components even when NumberOfStressesPerNode
			// is smaller.
			double[,] stre = new double[Math.Max(NumberOfStressesPerNode, 4), NumberOfGaussPoints];

			// Computation of cartesian stresses
			for (int cont = 1; cont <= NumberOfGaussPoints; cont++)
			{
				// Computation of cartesian stresses at the cont sampling point
				double[] cse = ComputeCartesianStressAtSamplingPoint(cont, nodes);

				// Stress matrix for thermal loading at the cont sampling point
				ComputeThermalLoading(cont, temperature, stre, cse);
			}

			nodalStresses = new double[Math.Max(NumberOfStressesPerNode, 4), NumberOfNodes];

			// The weights sum to 1 (1.8660254037844386 − 0.5 − 0.5 + 0.1339745962155614 = 1), so a
			// stress equal at every sampling point reaches every node unchanged; each node gives
			// one point the large weight, the opposite point the small one and the other two −0.5.
			xi = 1.8660254037844386;
			et = -0.5;
			x = 0.1339745962155614;
			if (NumberOfStressesPerNode != 6)
			{
				// Only plane stress (three components) and plane strain or axisymmetric (four
				// components) are extrapolated; any other element type leaves nodalStresses at
				// zero.
				switch (Material.ElementType)
				{
					case elementType.PlaneStress:
						for (i = 0; i < 3; i++)
						{
							nodalStresses[i, 0] = (xi * stre[i, 0]) + (et * stre[i, 2]) + (x * stre[i, 3]) + (et * stre[i, 1]);
							nodalStresses[i, 1] = (et * stre[i, 0]) + (xi * stre[i, 2]) + (et * stre[i, 3]) + (x * stre[i, 1]);
							nodalStresses[i, 2] = (x * stre[i, 0]) + (et * stre[i, 2]) + (xi * stre[i, 3]) + (et * stre[i, 1]);
							nodalStresses[i, 3] = (et * stre[i, 0]) + (x * stre[i, 2]) + (et * stre[i, 3]) + (xi * stre[i, 1]);
						}
						break;
					case elementType.PlaneStrain:
					case elementType.Axisymmetric:
						for (j = 0; j < 4; j++)
						{
							nodalStresses[j, 0] = (xi * stre[j, 0]) + (et * stre[j, 2]) + (x * stre[j, 3]) + (et * stre[j, 1]);
							nodalStresses[j, 1] = (et * stre[j, 0]) + (xi * stre[j, 2]) + (et * stre[j, 3]) + (x * stre[j, 1]);
							nodalStresses[j, 2] = (x * stre[j, 0]) + (et * stre[j, 2]) + (xi * stre[j, 3]) + (et * stre[j, 1]);
							nodalStresses[j, 3] = (et * stre[j, 0]) + (x * stre[j, 2]) + (et * stre[j, 3]) + (xi * stre[j, 1]);
						}
						break;
				}
			}
			else
			{
				// Shell points are taken in pairs (0,1), (2,3), (4,5), (6,7), which in the
				// eight-point order of ComputeShellStiffness share ξ and η and differ only in ζ;
				// each pair gets one weight and the sum is halved, averaging through the
				// thickness. Node 0 weights pair 0–1 by 1.866 and the opposite pair 6–7 by 0.134.
				for (i = 0; i < NumberOfStressesPerNode; i++)
				{
					nodalStresses[i, 0] = (xi * stre[i, 0] + xi * stre[i, 1] + et * stre[i, 2] + et * stre[i, 3] + et * stre[i, 4] + et * stre[i, 5] + x * stre[i, 6] + x * stre[i, 7]) / 2;
					nodalStresses[i, 1] = (et * stre[i, 0] + et * stre[i, 1] + x * stre[i, 2] + x * stre[i, 3] + xi * stre[i, 4] + xi * stre[i, 5] + et * stre[i, 6] + et * stre[i, 7]) / 2;
					nodalStresses[i, 2] = (x * stre[i, 0] + x * stre[i, 1] + et * stre[i, 2] + et * stre[i, 3] + et * stre[i, 4] + et * stre[i, 5] + xi * stre[i, 6] + xi * stre[i, 7]) / 2;
					nodalStresses[i, 3] = (et * stre[i, 0] + et * stre[i, 1] + xi * stre[i, 2] + xi * stre[i, 3] + x * stre[i, 4] + x * stre[i, 5] + et * stre[i, 6] + et * stre[i, 7]) / 2;
				}
			}
			// Averaging the computed values
			TotalUpTheStresses(nodalStresses, numberOfElementsPerNode, nodes);
		}

		/// <summary>
		/// Computes the local element temperature matrix
		/// </summary>
		public override void CalcTemp(int elemIndex, Point3D[] nodes)
		{
			int cont;
			double[] GaussQuad;
			double gpX;
			double gpY;
			double detJac;
			double[] shapeFun;
			int k;
			double thickness = 1;

			if (Material.ElementType == elementType.PlaneStress)
				thickness = Material.ElementThickness;

			double[] elemTemp = new double[NumberOfNodes];
			for (k = 0; k < NumberOfNodes; k++)
			{
				// Nodal temperatures are read by casting each node to Node, in corner order.
				elemTemp[k] = ((Node)nodes[Connection[k]]).Temperature;
			}

			// tLoad and strin are recreated on each call; strin is [point, component] and sized
			// from the current counts, so for shells ConfigureBeamNodes must have run to give it 8
			// × 6.
			tLoad = new double[TotalDof];

			strin = new double[NumberOfGaussPoints, Math.Max(NumberOfStressesPerNode, 4)];

			if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam && nodes[Connection[3]] is NodeBeam)
			{
				ComputeShellTemperatureLoad(elemIndex, nodes, thickness, elemTemp);
				return;
			}

			cont = 0;

			GaussQuadrature(out GaussQuad, out var wGaussQuad);
			shapeFun = new double[NumberOfNodes];
			var dNds = new double[NumberOfNodes, NumberOfDimensions];
			var localCoord = new double[NumberOfGaussPoints, NumberOfDimensions];

			gpX = 0;
			gpY = 0;

			// The loop uses the same point order as CalcMass and CalcStiffness; ComputeTemp gets
			// the point number, shape data, factor and nodal temperatures.
			for (k = 1; k <= 4; k++)
			{
				cont += 1;
				if (cont == 1)
				{
					gpX = GaussQuad[0];
					gpY = GaussQuad[0];
				}

				if (cont == 2)
				{
					gpX = GaussQuad[0];
					gpY = GaussQuad[1];
				}

				if (cont == 3)
				{
					gpX = GaussQuad[1];
					gpY = GaussQuad[0];
				}

				if (cont == 4)
				{
					gpX = GaussQuad[1];
					gpY = GaussQuad[1];
				}

				ShapeFunctions2D(gpX, gpY, shapeFun, dNds);

				var dNdcart = new double[NumberOfNodes, NumberOfDimensions];
				Jacob2(cont, elemIndex, nodes, shapeFun, dNds, out double jacDet, localCoord, dNdcart);

				// Integration factor
				detJac = jacDet * wGaussQuad[0] * wGaussQuad[0];

				ComputeTemp(nodes, shapeFun, dNdcart, detJac, elemTemp, cont, localCoord);
			}
		}

		private void ComputeShellTemperatureLoad(int elemIndex, Point3D[] nodes, double thickness, double[] elemTemp)
		{
			int k;
			int rp1;
			int cp1;
			int j;
			int n;
			double temperatureMedia;

			double[] vp1 = nodes[Connection[0]].ToArray();
			double[] vp2 = nodes[Connection[1]].ToArray();
			double[] vp3 = nodes[Connection[2]].ToArray();
			double[] vp4 = nodes[Connection[3]].ToArray();

			var cp = Matrix.CreateMatrixFromVectors(new double[][] { vp1, vp2, vp3, vp4 }, false);

			var v1 = Vector3D.Cross(new Vector3D(nodes[Connection[0]], nodes[Connection[1]]), new Vector3D(nodes[Connection[0]], nodes[Connection[3]]));
			var v2 = Vector3D.Cross(new Vector3D(nodes[Connection[1]], nodes[Connection[2]]), new Vector3D(nodes[Connection[1]], nodes[Connection[0]]));
			var v3 = Vector3D.Cross(new Vector3D(nodes[Connection[2]], nodes[Connection[3]]), new Vector3D(nodes[Connection[2]], nodes[Connection[1]]));
			var v4 = Vector3D.Cross(new Vector3D(nodes[Connection[3]], nodes[Connection[0]]), new Vector3D(nodes[Connection[3]], nodes[Connection[2]]));

			v1.Normalize();
			v2.Normalize();
			v3.Normalize();
			v4.Normalize();

			var up = Matrix.CreateMatrixFromVectors(new double[][] { v1.ToArray(), v2.ToArray(), v3.ToArray(), v4.ToArray() }, false);

			var rois = new double[6, 6];

			rois[0, 0] = mat.Young / (1 - (mat.Poisson * mat.Poisson));
			rois[0, 1] = (mat.Poisson * mat.Young) / (1 - (mat.Poisson * mat.Poisson));
			rois[1, 0] = (mat.Poisson * mat.Young) / (1 - (mat.Poisson * mat.Poisson));
			rois[1, 1] = mat.Young / (1 - (mat.Poisson * mat.Poisson));
			rois[3, 3] = mat.Young / (2 + (2 * mat.Poisson));
			rois[4, 4] = (5 * mat.Young) / (12 + (12 * mat.Poisson));
			rois[5, 5] = (5 * mat.Young) / (12 + (12 * mat.Poisson));

			var rimd = rois;

			Jaaco(thickness, cp, up, out double[][] shearXi, out double[][] shearEta);

			temperatureMedia = 0;

			// The element temperature is the plain average of the four nodal values (10, 20, 30
			// and 40 give 25); no variation over the element or through the thickness is used.
			for (j = 0; j < NumberOfNodes; j++)
			{
				temperatureMedia += elemTemp[j] / 4;
			}

			// elT is the initial strain −α·T̄ in the two in-plane normal directions only; the
			// other four components stay zero.
			var elT = new double[6];

			elT[0] = -temperatureMedia * mat.CoeffOfThermalExp;
			elT[1] = -temperatureMedia * mat.CoeffOfThermalExp;

			var thermalLoad = new double[NumberOfStressesPerNode];

			// thermalLoad = D·elT is a local-frame stress; given the sign of elT and the
			// subtraction below, tLoad gains Bᵀ·D·(α·T̄)·vol·8.
			for (rp1 = 0; rp1 < NumberOfStressesPerNode; rp1++)
			{
				for (cp1 = 0; cp1 < NumberOfStressesPerNode; cp1++)
				{
					thermalLoad[rp1] += rimd[rp1, cp1] * elT[cp1];
				}
			}

			// B and the volume factor are taken once at the element centre; the factor 8 is the
			// summed weight of the eight unit-weight points used for stiffness, which matches the
			// full rule when B and vol are constant over the element.
			B = Beamb(thickness, cp, up, shearXi, shearEta, new Point4D(0, 0, 0), elemIndex, out double vol, out _);

			for (rp1 = 0; rp1 < NumberOfStressesPerNode; rp1++)
			{
				for (cp1 = 0; cp1 < TotalDof; cp1++)
				{
					tLoad[cp1] -= B[rp1, cp1] * thermalLoad[rp1] * vol * 8;
				}
			}

			var frt = 1 / Math.Sqrt(3);

			var pv = new Point4D[]
			{
				new(-frt, -frt, -frt, 1),
				new(-frt, -frt, frt, 1),
				new(-frt, frt, -frt, 1),
				new(-frt, frt, frt, 1),
				new(frt, -frt, -frt, 1),
				new(frt, -frt, frt, 1),
				new(frt, frt, -frt, 1),
				new(frt, frt, frt, 1)
			};

			// At each of the eight points only the transform is used, to turn the thermal stress
			// into global components stored in strin[k, ·]; the B returned here overwrites the
			// element's B, which ends with the last point's matrix.
			for (k = 0; k < pv.Length; k++)
			{
				B = Beamb(thickness, cp, up, shearXi, shearEta, pv[k], elemIndex, out _, out double[,] jaca);

				var tl2 = new double[NumberOfStressesPerNode];

				for (rp1 = 0; rp1 < NumberOfStressesPerNode; rp1++)
				{
					for (cp1 = 0; cp1 < NumberOfStressesPerNode; cp1++)
					{
						tl2[rp1] += jaca[rp1, cp1] * thermalLoad[cp1];
					}
				}

				for (n = 0; n < NumberOfStressesPerNode; n++)
				{
					strin[k, n] = tl2[n];
				}
			}
		}

		#endregion

		#region Dynamic

		/// <summary>
		/// Draw 2 dimensional element
		/// </summary>
		/// <param name="context">RenderContext</param>
		/// <param name="singleNormal">The normal to draw all nodes with.</param>
		/// <param name="singleColor">Color to use to draw all the nodes</param>
		/// <param name="vertices">Array of nodes of the entity the element belongs to</param>
		/// <param name="ampFactor">Results amplification factor.</param>
		/// <param name="mode">Section to show.</param>
		public override void Draw(RenderContextBase context, Vector3D singleNormal, Color singleColor, Point3D[] vertices, double ampFactor, int mode)
		{
			// Only the first entry of the vertex array is tested, not this element's corners, so
			// the shell-style call (face 0, no single normal) or the plane-style call is chosen
			// from that one vertex.
			if (vertices[0] is NodeBeam)
			{
				DrawFace4(context, singleColor, 0, vertices, ampFactor, mode);
				return;
			}

			DrawFace4(context, singleNormal, singleColor, vertices, ampFactor, mode);
		}

		/// <summary>
		/// Draw 2 dimensional element
		/// </summary>
		/// <param name="context">RenderContext</param>
		/// <param name="singleNormal">The normal to draw all nodes with.</param>
		/// <param name="vertices">Array of nodes of the entity the element belongs to</param>
		/// <param name="ampFactor">Results amplification factor</param>
		/// <param name="mode">Section to show</param>
		public override void Draw(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double ampFactor, int mode)
		{
			DrawFace4(context, singleNormal, vertices, ampFactor, mode);
		}

		/// <summary>
		/// Draw smoothly colored mesh
		/// </summary>
		/// <param name="context">RenderContext</param>
		/// <param name="singleNormal">The normal to draw all nodes with</param>
		/// <param name="vertices">Array of nodes of the entity the element belongs to</param>
		/// <param name="min">minimum value to be displayed</param>
		/// <param name="max">maximum value to be displayed</param>
		/// <param name="ampFactor">Results amplification factor</param>
		/// <param name="mode">Section to show</param>
		public override void DrawWithSharpColor(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double min, double max, double ampFactor, int mode)
		{
			// The same first-vertex test as in Draw selects the shell or plane drawing call.
			if (vertices[0] is NodeBeam)
			{
				DrawFace4(context, 0, vertices, min, max, ampFactor, mode);
				return;
			}

			DrawFace4(context, singleNormal, vertices, min, max, ampFactor, mode);
		}

		/// <summary>
		/// Draw mesh where each element is colored with a single color
		/// </summary>
		/// <param name="context"></param>
		/// <param name="singleNormal"></param>
		/// <param name="vertices"></param>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <param name="ampFactor"></param>
		/// <param name="mode"></param>
		public override void DrawWithSharpColorElement(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double min, double max, double ampFactor, int mode)
		{
			if (vertices[0] is NodeBeam)
			{
				DrawFaceElement4(context, 0, vertices, min, max, ampFactor, mode);
				return;
			}

			DrawFaceElement4(context, singleNormal, vertices, min, max, ampFactor, mode);
		}

		#endregion

		#region GetTriangles

		/// <summary>
		/// Returns mesh triangles representation
		/// </summary>
		/// <param name="elIndex">Index of the element (if it has indices)</param>
		/// <param name="vertices">Array of nodes of the entity the element belongs to</param>
		/// <param name="ampFactor">Results amplification factor</param>
		/// <param name="centroids">List of 3D points.</param>
		public override IndexTriangle[] GetTriangles(int elIndex, Point3D[] vertices, double ampFactor, List<Point3D> centroids)
		{
			// Face 0 is the element's only face, so it is the one triangulated; centroids is
			// passed on to GetFace4.
			return GetFace4(elIndex, 0, vertices, ampFactor, centroids);
		}
		#endregion

		#region SetPressure

		/// <summary>
		/// Assign a pressure to the face of element
		/// </summary>
		/// <param name="globalPressure"></param>
		/// <param name="nodes"></param>
		public void SetPressure(Vector3D globalPressure, Point3D[] nodes)
		{
			// Surface pressure applies only to shell elements; any corner that is not a NodeBeam
			// throws.
			if (nodes[Connection[0]] is not NodeBeam || nodes[Connection[1]] is not NodeBeam || nodes[Connection[2]] is not NodeBeam || nodes[Connection[3]] is not NodeBeam)
			{
				throw new EyeshotException(StringTable.GetString(-1373257951)); 
			}

			// ConfigureBeamNodes runs before distLoad is sized, so TotalDof and the six-DOF
			// offsets below use the shell layout.
			ConfigureBeamNodes(nodes);

			// distLoad is created only when null and otherwise added to, so repeated calls
			// accumulate their loads.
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

			// The area is split into triangles (0,1,2) and (0,2,3); the unit square gives 0.5 +
			// 0.5 = 1.
			area = 0.5 * Vector3D.Cross(v1, v2).Length + 0.5 * Vector3D.Cross(v2, v3).Length;

			// Each corner gets an equal quarter of the total force on its translational DOFs only;
			// pressure (0, 0, −10) on the unit square adds −2.5 to each corner's z DOF.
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

			// The normal is (0→1) × (0→2) and the applied vector is −magnitude × normal, so a
			// positive magnitude pushes against the normal: corners counter-clockwise in XY and
			// magnitude 5 give (0, 0, −5), which the vector overload then distributes.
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
			// Edge pressure applies only to plane elements; only an element whose four corners are
			// all NodeBeam is refused.
			if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam && nodes[Connection[3]] is NodeBeam)
			{
				throw new EyeshotException(StringTable.GetString(-1373257489));
			}

			// The two edge nodes come from the edge pair chosen by edgeIndex and are cast to Node.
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

			// The scalar becomes the edge-local load (0, pressure) and is used without any
			// transformation, unlike the vector overload, which first turns a global vector into
			// the edge frame.
			var load = new Vector2D(0, pressure);

			SetEdgePressureGlobalLoad(nodes, load, edgeIndex);
			base.SetPressure(edgeIndex, pressure, nodes);
		}
		#endregion

		#region Movements
		/// <summary>
		/// Revolve mesh comprised of this element
		/// </summary>
		/// <param name="angle">Angle of revolve</param>
		/// <param name="axis">Axis of revolve</param>
		/// <param name="center">Center of revolve</param>
		/// <param name="slices">Number of slices</param>
		/// <param name="fm">Mesh</param>
		public override void Revolve(double angle, Vector3D axis, Point3D center, int slices, Entities.FemMesh fm)
		{
			// res starts with every existing element, so this element and the rest of the mesh
			// remain; one Hexa8 per slice is appended.
			var res = new List<Element>();
			res.AddRange(fm.Elements);

			var newVertices = new List<Point3D>();
			newVertices.AddRange(fm.Vertices);

			int k = fm.Vertices.Count();

			// One rotation of angle/slices is reused; because each slice clones the previous
			// layer, the steps add up: 90° over 3 slices gives layers at 30°, 60° and 90°.
			var rot = new Rotation(angle / slices, axis, center);

			for (int i = 1; i <= slices; i++)
			{
				// k is the vertex count before this layer, so the four new nodes get indices k to
				// k+3 in Connection order.
				k = fm.Vertices.Count();

				var lyi = new List<Point3D>();
				newVertices = lyi;

				lyi.AddRange(fm.Vertices);

				foreach (int ih in Connection)
				{
					// Each node is cloned before it is transformed, so the previous layer stays in
					// place; the cast requires the vertices to be Node instances.
					var vn = (Node)fm.Vertices[ih].Clone();
					vn.TransformBy(rot);
					lyi.Add(vn);
				}

				fm.Vertices = newVertices.ToArray();

				var lyh = new List<int>();
				lyh.AddRange(Connection);

				// Connection moves to the new layer, so the next slice sweeps from it, and after
				// the call this element refers to the last layer's nodes.
				Connection = [k, k + 1, k + 2, k + 3];
				lyh.AddRange(Connection);

				// The Hexa8 lists the previous layer's four nodes and then the new layer's four,
				// in matching order.
				var el = new Hexa8(lyh, Material);
				res.Add(el);
			}

			fm.Elements = res.ToArray();
		}

		/// <summary>
		/// Extrudes element
		/// </summary>
		/// <param name="amount"></param>
		/// <param name="slices"></param>
		/// <param name="fm"></param>
		public override void Extrude(Vector3D amount, int slices, Entities.FemMesh fm)
		{
			var res = new List<Element>();
			res.AddRange(fm.Elements);

			var newVertices = new List<Point3D>();
			newVertices.AddRange(fm.Vertices);

			int k = fm.Vertices.Count();

			// Each slice moves by amount/slices: (0,0,10) with 2 slices gives layers at +5 and +10
			// in z, built the same way as in Revolve.
			var trans = new Translation(amount / (double)slices);

			for (int i = 1; i <= slices; i++)
			{
				k = fm.Vertices.Count();

				var lyk = new List<Point3D>();
				newVertices = lyk;

				lyk.AddRange(fm.Vertices);

				foreach (int ik in Connection)
				{
					var vn = (Node)fm.Vertices[ik].Clone();
					vn.TransformBy(trans);
					lyk.Add(vn);
				}

				fm.Vertices = newVertices.ToArray();

				var lyi = new List<int>();
				lyi.AddRange(Connection);

				// As in Revolve, Connection moves to the newest layer, which both the next slice
				// and this element then use.
				Connection = new int[] { k, k + 1, k + 2, k + 3 };
				lyi.AddRange(Connection);

				var el = new Hexa8(lyi, Material);
				res.Add(el);
			}

			fm.Elements = res.ToArray();
		}

		/// <summary>
		/// Computes new mesh with r rows and s columns
		/// </summary>
		/// <param name="r"></param>
		/// <param name="s"></param>
		/// <param name="t"></param>
		/// <param name="fm"></param>
		public override void Refine(int r, int s, int t, Entities.FemMesh fm)
		{
			bool quad8;
			Point3D vr;
			int i;
			int j;
			Point3D vs;
			int offNumNodi;
			int offNum;

			// New nodes are NodeBeam only when all four corners are, and plain Node otherwise.
			quad8 = fm.Vertices[Connection[0]] is NodeBeam && fm.Vertices[Connection[1]] is NodeBeam && fm.Vertices[Connection[2]] is NodeBeam && fm.Vertices[Connection[3]] is NodeBeam;

			var newVertices = new List<Point3D>();
			newVertices.AddRange(fm.Vertices);
			// Rows i = 0..s sit at fraction i/s along the edges 0→3 and 1→2; each row adds its 0→3
			// point, r−1 interior points and its 1→2 point, r+1 nodes in all, so (s+1)(r+1) nodes
			// are appended; r and s must be at least 1 for the fractions to be defined.
			for (i = 0; i <= s; i++)
			{
				var cln = new Segment3D(fm.Vertices[Connection[0]], fm.Vertices[Connection[3]]);
				var cli = new Segment3D(fm.Vertices[Connection[1]], fm.Vertices[Connection[2]]);
				vr = cln.PointAt(i / (double)s);

				if (quad8)
					newVertices.Add(new NodeBeam(vr.X, vr.Y, vr.Z));
				else
					newVertices.Add(new Node(vr.X, vr.Y, vr.Z));

				vs = cli.PointAt(i / (double)s);

				for (j = 1; j < r; j++)
				{
					var clj = new Segment3D(vr, vs);
					var vt = clj.PointAt((double)j / r);

					if (quad8)
						newVertices.Add(new NodeBeam(vt.X, vt.Y, vt.Z));
					else
						newVertices.Add(new Node(vt.X, vt.Y, vt.Z));
				}

				if (quad8)
					newVertices.Add(new NodeBeam(vs.X, vs.Y, vs.Z));
				else
					newVertices.Add(new Node(vs.X, vs.Y, vs.Z));
			}

			var newElements = new List<Element>();
			// New elements are based on fm.elements rather than fm.Elements.
			newElements.AddRange(fm.elements);

			// offNumNodi is the node count per row and offNum the index of the first new node, so
			// row i starts at offNum + i(r+1).
			offNumNodi = r + 1;
			offNum = fm.Vertices.Length;

			for (i = 0; i < s; i++)
			{
				for (j = 0; j < r; j++)
				{
					// Cell (i, j) takes nodes j and j+1 of row i and then j+1 and j of row i+1,
					// keeping the original winding. Example: r = 2, s = 1 and offNum = N give (N,
					// N+1, N+4, N+3) and (N+1, N+2, N+5, N+4).
					var el = new Quad4(offNum + i * offNumNodi + j, offNum + i * offNumNodi + j + 1, offNum + i * offNumNodi + offNumNodi + j + 1, offNum + i * offNumNodi + offNumNodi + j, Material);
					newElements.Add(el);
				}
			}

			// Vertices and elements are replaced together at the end; the new elements' node
			// indices were computed from the vertex count before any node was added.
			fm.Vertices = newVertices.ToArray();
			fm.Elements = newElements.ToArray();
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// The instance form only supplies this element's material; the corners come from indices
		/// as given, not from Connection.
		/// </summary>
		internal Quad8 AddMidsideNodes(int[] indices, System.Collections.Generic.List<Point3D> nodes) => AddMidsideNodes(indices, nodes, Material);

		internal static Quad8 AddMidsideNodes(int[] indices, System.Collections.Generic.List<Point3D> nodes, Material mat)
		{
			var con = new System.Collections.Generic.List<int>();

			// For each corner the midpoint of the edge to the next corner (the last wraps to the
			// first) is appended, and the connection alternates corner and midpoint: [c0, m01, c1,
			// m12, c2, m23, c3, m30]. No existing midpoint is looked up, so two neighbouring
			// elements each add their own node on a shared edge.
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
				// Midpoints are always plain Node, even when the corners are NodeBeam; ig is read
				// before Add, so it is the index of the new node.
				nodes.Add(new Node(li.MidPoint.X, li.MidPoint.Y, li.MidPoint.Z));

				con.Add(indices[i]);
				con.Add(ig);
			}

			// The Quad8 receives two entries per input corner, eight for a four-corner input.
			var elKek = new Quad8(con, mat);

			return elKek;
		}

		#endregion
	}
}
