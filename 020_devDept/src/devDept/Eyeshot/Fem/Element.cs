using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// A finite element: the indices of its nodes in the mesh's node array, its material, its
    /// faces (as indices into its own nodes) and the loads applied on it.
    /// </summary>
    [Serializable]
    public abstract partial class Element : ICloneable
    {
        /// <summary>The indices of the element's nodes in the mesh's node array.</summary>
        public int[] Connection;

        /// <summary>The faces of the element, outward by the right-hand rule.</summary>
        protected Face[] elFaces = new Face[0];

        /// <summary>Distributed loads gathered on the element's nodes, <see cref="NumberOfDofPerNode"/> values per node.</summary>
        protected internal double[] distLoad;

        /// <summary>Thermal loads gathered on the element's nodes, laid out like <see cref="distLoad"/>.</summary>
        protected internal double[] tLoad;

        protected Element(int numberOfNodes, Material material)
        {
            NumberOfNodes = numberOfNodes;
            Material = material;
            Connection = new int[numberOfNodes];
        }

        protected Element(Element another)
        {
            NumberOfNodes = another.NumberOfNodes;
            Material = another.Material;
            Connection = (int[])another.Connection.Clone();
            NumberOfDimensions = another.NumberOfDimensions;
            NumberOfDofPerNode = another.NumberOfDofPerNode;
            NumberOfGaussPoints = another.NumberOfGaussPoints;
            NumberOfStressesPerNode = another.NumberOfStressesPerNode;
            elFaces = another.elFaces;
            distLoad = (double[])another.distLoad?.Clone();
            tLoad = (double[])another.tLoad?.Clone();
        }

        public Material Material { get; set; }

        public int NumberOfNodes { get; }

        public int NumberOfDimensions { get; protected set; } = 3;

        public int NumberOfDofPerNode { get; protected set; } = 3;

        public int NumberOfGaussPoints { get; protected set; } = 1;

        public int NumberOfStressesPerNode { get; protected set; } = 6;

        /// <summary>The degrees of freedom of the element.</summary>
        public int TotalDof => NumberOfNodes * NumberOfDofPerNode;

        public Face[] Faces => elFaces;

        public abstract object Clone();

        /// <summary>
        /// Applies a pressure normal to a face: positive pushes on the face (compressive), negative
        /// pulls it. The force, pressure times the face area, is shared equally by the face nodes.
        /// </summary>
        public virtual void SetPressure(int faceIndex, double pressure, Point3D[] nodes)
        {
            Vector3D normal = FaceNormal(faceIndex, nodes, out double area);
            AddFaceLoad(faceIndex, normal * (-pressure * area));
        }

        /// <summary>Applies a pressure given as a vector (force per unit of area, global coordinates) to a face.</summary>
        public virtual void SetPressure(int faceIndex, Vector3D pressure, Point3D[] nodes)
        {
            FaceNormal(faceIndex, nodes, out double area);
            AddFaceLoad(faceIndex, pressure * area);
        }

        /// <summary>The unit normal of a face (of its polygon of corner nodes) and its area.</summary>
        protected Vector3D FaceNormal(int faceIndex, Point3D[] nodes, out double area)
        {
            byte[] indices = elFaces[faceIndex].Indices;
            var normal = new Vector3D();
            Point3D first = nodes[Connection[indices[0]]];
            for (int i = 1; i + 1 < indices.Length; i++)
                normal = normal + Vector3D.Cross(new Vector3D(first, nodes[Connection[indices[i]]]), new Vector3D(first, nodes[Connection[indices[i + 1]]]));
            area = normal.Length / 2;
            normal.Normalize();
            return normal;
        }

        private void AddFaceLoad(int faceIndex, Vector3D force)
        {
            if (distLoad == null)
                distLoad = new double[TotalDof];
            byte[] indices = elFaces[faceIndex].Indices;
            foreach (byte node in indices)
            {
                int dof = node * NumberOfDofPerNode;
                distLoad[dof] += force.X / indices.Length;
                distLoad[dof + 1] += force.Y / indices.Length;
                if (NumberOfDofPerNode > 2)
                    distLoad[dof + 2] += force.Z / indices.Length;
            }
        }

        /// <summary>A face of an element, as indices into the element's nodes.</summary>
        [Serializable]
        public partial class Face
        {
            public Face(byte[] indices)
            {
                Indices = indices;
            }

            public byte[] Indices { get; }
        }
    }
}
