using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// 3-noded triangular 2D element.
    /// <image url="$(ProjectDir)\Fem\Help\Elements.png" scale="0.4"/>
    /// </summary>
    [Serializable]
    public partial class Tria3 : Element2D
    {
        public Tria3(int nodeIndex1, int nodeIndex2, int nodeIndex3, Material mat) : this(new int[] { nodeIndex1, nodeIndex2, nodeIndex3 }, mat)
        {
        }

        public Tria3(IList<int> nodeIndices, Material mat) : base(3, mat)
        {
            // The flat layout uses one centroid integration point. SetBeamDimensions raises this
            // to 14 for shells.
            NumberOfGaussPoints = 1;

            Connection = new int[NumberOfNodes];

            Connection = nodeIndices.ToArray();

            // The edge order sets edgeIndex for the edge pressure methods, and the face node order
            // sets the normal direction used for surface pressure.
            elEdges = new Edge[]
            {
                new Edge(new byte[]{0,1}),
                new Edge(new byte[]{1,2}),
                new Edge(new byte[]{2,0})
            };

            elFaces = new Face[]
            {
                new Face(new byte[]{0,1,2}),
            };
        }

        protected Tria3(Tria3 another) : base(another)
        {
        }

        /// <summary>
        /// This method is part of ICloneable interface.
        /// </summary>
        /// <returns>Copy of the current instance.</returns>
        public override object Clone()
        {
            return new Tria3(this);
        }

        /// <summary>
        /// Switches to the shell layout only when all three nodes are NodeBeam: 3 dimensions, 6
        /// dofs per node, 14 integration points and 6 stresses. Otherwise the counts set in the
        /// constructor stay, including a single integration point.
        /// </summary>
        internal void SetBeamDimensions(Point3D[] nodes)
        {
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                NumberOfDimensions = 3;
                NumberOfDofPerNode = 6;
                NumberOfGaussPoints = 14;
                NumberOfStressesPerNode = 6;
            }
        }



        /// <summary>
        /// Applies a distributed pressure to the element.
        /// </summary>
        /// <param name="globalPressure">Uniform pressure with force per unit of area dimensions. The vector is expressed in global coordinates.</param>
        /// <param name="nodes"></param>
        public void SetPressure(Vector3D globalPressure, Point3D[] nodes)
        {
            // Surface pressure is accepted only when all three nodes are NodeBeam. Edge pressure
            // is the opposite and is refused for shells.
            if (!(nodes[Connection[0]] is NodeBeam) || !(nodes[Connection[1]] is NodeBeam) || !(nodes[Connection[2]] is NodeBeam))
            {
                throw new EyeshotException(StringTable.GetString(-1373257356));
            }

            SetBeamDimensions(nodes);

            if (distLoad == null)
                distLoad = new double[TotalDof];

            int i;
            double area;
            Vector3D resForce;
            int tmp;
            // The nodes are read in reverse face order. v2 x v1 = (n0 - n2) x (n1 - n2), which
            // equals (n1 - n0) x (n2 - n0), so the normal follows the right-hand rule on the node
            // order. Its length is twice the area.
            int p3 = Connection[elFaces[0].Indices[0]];
            int p2 = Connection[elFaces[0].Indices[1]];
            int p1 = Connection[elFaces[0].Indices[2]];
            Vector3D v2;
            Vector3D v1;
            Vector3D normal;
            v2 = new Vector3D(nodes[p1], nodes[p3]);
            v1 = new Vector3D(nodes[p1], nodes[p2]);
            normal = Vector3D.Cross(v2, v1);
            area = 0.5 * normal.Length;
            // The total force is split equally among the three nodes, on translational dofs only.
            // For example, area 6 and pressure (0,0,-3) give (0,0,-6) at each node. Calls add onto
            // distLoad, so applying a load twice doubles it.
            resForce = new Vector3D(globalPressure.X * (area / 3), globalPressure.Y * (area / 3), globalPressure.Z * (area / 3));
            for (i = 0; i < 3; i++)
            {
                tmp = elFaces[0].Indices[i] * NumberOfDofPerNode;
                distLoad[tmp] += resForce.X;
                distLoad[tmp + 1] += resForce.Y;
                distLoad[tmp + 2] += resForce.Z;
            }

            base.SetPressure(0, globalPressure, nodes);
        }

        /// <summary>
        /// Applies a pressure normal to the element, absolute value.
        /// </summary>
        /// <param name="pressureMag">Pretty much dimensions of surface pressure. If positive the pressure is compressive, if negative the pull on the surface is tensile.</param>
        /// <param name="nodes"></param>
        public void SetPressure(double pressureMag, Point3D[] nodes)
        {
            if (!(nodes[Connection[0]] is NodeBeam) || !(nodes[Connection[1]] is NodeBeam) || !(nodes[Connection[2]] is NodeBeam))
            {
                throw new EyeshotException(StringTable.GetString(-1373257356));
            }

            SetBeamDimensions(nodes);

            Vector3D normal;
            int p3 = Connection[elFaces[0].Indices[0]];
            int p2 = Connection[elFaces[0].Indices[1]];
            int p1 = Connection[elFaces[0].Indices[2]];
            Vector3D v2;
            Vector3D v1;

            v2 = new Vector3D(nodes[p1], nodes[p3]);
            v1 = new Vector3D(nodes[p1], nodes[p2]);
            normal = Vector3D.Cross(v2, v1);
            normal.Normalize();
            // A positive magnitude pushes against the right-hand normal, which makes it
            // compressive. The value is then applied through the vector overload.
            Vector3D globalLoad = new Vector3D(-pressureMag * normal.X, -pressureMag * normal.Y, -pressureMag * normal.Z);
            SetPressure(globalLoad, nodes);
        }

        /// <summary>
        /// Applies a distributed line pressure to an edge of the element.
        /// </summary>
        /// <param name="edgeIndex">Index of the edge on which to apply the force.</param>
        /// <param name="pressure">The line pressure to apply. The vector is expressed in global coordinates and must lie in the global XY plane (i.e. have zero Z component).</param>
        /// <param name="nodes">Nodes of the mesh.</param>
        public override void SetPressure(int edgeIndex, Vector3D pressure, Point3D[] nodes)
        {
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                throw new EyeshotException(StringTable.GetString(-1373257406));
            }

            // edgeIndex picks one of the edges defined in the constructor: 0 is nodes 0-1, 1 is
            // nodes 1-2, and 2 is nodes 2-0.
            Node pt1 = (Node)nodes[Connection[elEdges[edgeIndex].Indices[0]]];
            Node pt2 = (Node)nodes[Connection[elEdges[edgeIndex].Indices[1]]];
            Vector2D edgeVect = new Vector2D(pt1, pt2);
            // Only X and Y of the pressure are used. They are turned into components along and
            // across the edge running from its first node to its second.
            Vector2D normalSurfEdgPress = Element2D.TransformToSurfaceCoordSys(new Vector2D(pressure.X, pressure.Y), edgeVect);
            SetEdgePressureGlobalLoad(nodes, normalSurfEdgPress, edgeIndex);

            // Calls the base class to store line preassure on the element.
            base.SetPressure(edgeIndex, pressure, nodes);
        }

        /// <summary>
        /// Applies a line pressure, normal to an edge of an element.
        /// </summary>
        /// <param name="edgeIndex">Index of the edge on which to apply the force.</param>
        /// <param name="pressure">Half of except dimensions of surface pressure (“line pressure”).</param>
        /// <param name="nodes">Nodes of the mesh.</param>
        /// <remarks>If the pressure value is positive, the pressure is compressive.
        /// If negative, the pressure pulls on the surface (tensile effect)</remarks>
        public override void SetPressure(int edgeIndex, double pressure, Point3D[] nodes)
        {
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                throw new EyeshotException(StringTable.GetString(-1373257406));
            }

            // A scalar edge pressure acts only across the edge: the along-edge component is 0.
            Vector2D normalSurfEdgPress = new Vector2D(0, pressure);
            SetEdgePressureGlobalLoad(nodes, normalSurfEdgPress, edgeIndex);

            // Calls the base class to store line preassure on the element.
            base.SetPressure(edgeIndex, pressure, nodes);
        }

        /// <summary>
        /// Converts this Tria3 to a Tria6 and adds new nodes to the node list.
        /// </summary>
        internal Tria6 CreateTria6(int[] Connection, List<devDept.Geometry.Point3D> nodeList)
        {
            return CreateTria6(Connection, nodeList, this.Material);
        }

        /// <summary>
        /// Converts an array of node indices to a Tria6 with automatically added new midside nodes.
        /// </summary>
        internal static Tria6 CreateTria6(int[] Connection, List<devDept.Geometry.Point3D> nodeList, Material material)
        {
            List<int> connections = new List<int>(6);

            for (int i = 0; i < Connection.Length; i++)
            {
                Entities.Line line = null;

                // On the last edge the loop wraps back to the first corner, which closes the
                // triangle.
                if (i == Connection.Length - 1)
                    line = new Entities.Line(nodeList[Connection[i]], nodeList[Connection[0]]);
                else
                    line = new Entities.Line(nodeList[Connection[i]], nodeList[Connection[i + 1]]);

                int nodeCounter = nodeList.Count;
                nodeList.Add(new Node(line.MidPoint.X, line.MidPoint.Y, line.MidPoint.Z));

                connections.Add(Connection[i]);
                connections.Add(nodeCounter);
            }

            return new Tria6(connections, material);
        }
    }
} //End of namespace
