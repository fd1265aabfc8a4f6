using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// A plane element: two coordinates and two degrees of freedom per node (a shell, with beam
    /// nodes, has three and six). Its loads act on its edges.
    /// </summary>
    [Serializable]
    public abstract partial class Element2D : Element
    {
        /// <summary>The edges of the element, as indices into its nodes, counterclockwise.</summary>
        protected Edge[] elEdges = new Edge[0];

        protected Element2D(int numberOfNodes, Material material) : base(numberOfNodes, material)
        {
            NumberOfDimensions = 2;
            NumberOfDofPerNode = 2;
            NumberOfStressesPerNode = 3;
        }

        protected Element2D(Element2D another) : base(another)
        {
            elEdges = another.elEdges;
        }

        /// <summary>A line pressure on an edge: the element types load their nodes themselves, so the face load of <see cref="Element"/> is not applied.</summary>
        public override void SetPressure(int edgeIndex, Vector3D pressure, Point3D[] nodes) { }

        /// <summary>A line pressure on an edge: the element types load their nodes themselves, so the face load of <see cref="Element"/> is not applied.</summary>
        public override void SetPressure(int edgeIndex, double pressure, Point3D[] nodes) { }

        /// <summary>
        /// The components of a pressure (global XY) along the edge and across it, the second
        /// positive towards the inside of a counterclockwise element.
        /// </summary>
        internal static Vector2D TransformToSurfaceCoordSys(Vector2D pressure, Vector2D edge)
        {
            double length = Math.Sqrt(edge.X * edge.X + edge.Y * edge.Y);
            double tx = edge.X / length, ty = edge.Y / length;
            return new Vector2D(pressure.X * tx + pressure.Y * ty, -pressure.X * ty + pressure.Y * tx);
        }

        /// <summary>
        /// Loads the two end nodes of an edge with a line pressure given along the edge and across
        /// it (positive inwards): the force, pressure times the edge length, is split in half.
        /// </summary>
        protected void SetEdgePressureGlobalLoad(Point3D[] nodes, Vector2D pressure, int edgeIndex)
        {
            if (distLoad == null)
                distLoad = new double[TotalDof];
            byte[] ends = elEdges[edgeIndex].Indices;
            Point3D a = nodes[Connection[ends[0]]], b = nodes[Connection[ends[1]]];
            double ex = b.X - a.X, ey = b.Y - a.Y;
            double length = Math.Sqrt(ex * ex + ey * ey);
            double tx = ex / length, ty = ey / length;
            // along t, and across towards the inside (t turned a quarter counterclockwise)
            double fx = (pressure.X * tx - pressure.Y * ty) * length / 2;
            double fy = (pressure.X * ty + pressure.Y * tx) * length / 2;
            foreach (byte end in ends)
            {
                distLoad[end * NumberOfDofPerNode] += fx;
                distLoad[end * NumberOfDofPerNode + 1] += fy;
            }
        }

        #region What each element type computes (the types whose solver this build holds override these)
        private NotSupportedException NoSolver(string what) => new NotSupportedException(GetType().Name + " has no " + what + " in this build.");

        /// <summary>Computes the element's stiffness matrix.</summary>
        public virtual void CalcStiffness(Point3D[] nodes, int elemIndex) => throw NoSolver("stiffness");
        /// <summary>Computes the element's mass matrix (lumped, or consistent).</summary>
        public virtual void CalcMass(Point3D[] nodes, int elemIndex, bool lumpMass = false) => throw NoSolver("mass");
        /// <summary>Computes the element's stresses at its nodes, averaged over the elements that share a node.</summary>
        public virtual void CalcStress(Point3D[] nodes, int elemIndex, int[] numberOfElementsPerNode, bool temperature) => throw NoSolver("stresses");
        /// <summary>Computes the element's thermal loads.</summary>
        public virtual void CalcTemp(int elemIndex, Point3D[] nodes) => throw NoSolver("thermal loads");

        /// <summary>Draws the element with one color and normal, displaced by the amplification factor (the base draws nothing).</summary>
        public virtual void Draw(RenderContextBase context, Vector3D singleNormal, Color singleColor, Point3D[] vertices, double ampFactor, int mode) { }
        /// <summary>Draws the element with its nodes' colors (the base draws nothing).</summary>
        public virtual void Draw(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double ampFactor, int mode) { }
        /// <summary>Draws the element with sharp color bands between min and max (the base draws nothing).</summary>
        public virtual void DrawWithSharpColor(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double min, double max, double ampFactor, int mode) { }
        /// <summary>Draws the element with one color band for its value (the base draws nothing).</summary>
        public virtual void DrawWithSharpColorElement(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double min, double max, double ampFactor, int mode) { }
        /// <summary>The triangles that draw the element, and its centroid added to the list (the base has none).</summary>
        public virtual IndexTriangle[] GetTriangles(int elIndex, Point3D[] vertices, double ampFactor, List<Point3D> centroids) => new IndexTriangle[0];

        /// <summary>Adds to the mesh the solid elements that revolving this element makes.</summary>
        public virtual void Revolve(double angle, Vector3D axis, Point3D center, int slices, Entities.FemMesh fm) => throw NoSolver("revolution");
        /// <summary>Adds to the mesh the solid elements that extruding this element makes.</summary>
        public virtual void Extrude(Vector3D amount, int slices, Entities.FemMesh fm) => throw NoSolver("extrusion");
        /// <summary>Adds to the mesh the elements that dividing this element makes.</summary>
        public virtual void Refine(int r, int s, int t, Entities.FemMesh fm) => throw NoSolver("refinement");
        #endregion

        /// <summary>An edge of a plane element, as indices into the element's nodes.</summary>
        [Serializable]
        public partial class Edge
        {
            public Edge(byte[] indices)
            {
                Indices = indices;
            }

            public byte[] Indices { get; }
        }
    }
}
