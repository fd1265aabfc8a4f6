using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Fem
{
    /// <summary>A node of a finite-element mesh: a point with its restraints and the force applied to it.</summary>
    [Serializable]
    public partial class Node : Point3D
    {
        /// <summary>Whether the X, Y and Z translations are restrained.</summary>
        protected internal bool[] restraints = new bool[3];

        /// <summary>The force applied (X, Y, Z), null when there is none.</summary>
        protected internal double[] load;

        public Node(double x, double y, double z) : base(x, y, z) { }

        public double[] Load => load;

        public bool Loaded => load != null && (load[0] != 0 || load[1] != 0 || load[2] != 0);

        public bool Restrained => restraints[0] || restraints[1] || restraints[2];

        /// <summary>Restrains the translations and imposes the displacements along them.</summary>
        public void SetRestraint(bool x, bool y, bool z, double dx, double dy, double dz)
        {
            restraints = new[] { x, y, z };
            Displacement = new[] { dx, dy, dz };
        }

        /// <summary>Adds a force to the node.</summary>
        public void SetForce(double x, double y, double z)
        {
            load ??= new double[3];
            load[0] += x;
            load[1] += y;
            load[2] += z;
        }

        protected void CopyStateTo(Node copy)
        {
            copy.restraints = (bool[])restraints.Clone();
            copy.load = (double[])load?.Clone();
            copy.Displacement = (double[])Displacement?.Clone();
        }

        public override object Clone()
        {
            var copy = new Node(X, Y, Z);
            CopyStateTo(copy);
            return copy;
        }
    }
}
