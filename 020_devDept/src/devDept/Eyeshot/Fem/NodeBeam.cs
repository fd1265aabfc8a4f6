using System;

namespace devDept.Eyeshot.Fem
{
    /// <summary>A node of beam and shell elements, which also turns: rotation restraints and moments.</summary>
    [Serializable]
    public partial class NodeBeam : Node
    {
        /// <summary>Whether the rotations about X, Y and Z are restrained.</summary>
        protected internal bool[] rotationRestraints = new bool[3];

        /// <summary>The moment applied (about X, Y, Z), null when there is none.</summary>
        protected internal double[] momentLoad;

        public NodeBeam(double x, double y, double z) : base(x, y, z) { }

        public bool RotationRestrained => rotationRestraints[0] || rotationRestraints[1] || rotationRestraints[2];

        public bool MomentLoaded => momentLoad != null && (momentLoad[0] != 0 || momentLoad[1] != 0 || momentLoad[2] != 0);

        /// <summary>Restrains the rotations (the imposed rotations are not kept: nothing in this build reads them).</summary>
        public void SetRotationRestraint(bool x, bool y, bool z, double rx, double ry, double rz)
        {
            rotationRestraints = new[] { x, y, z };
        }

        public override object Clone()
        {
            var copy = new NodeBeam(X, Y, Z);
            CopyStateTo(copy);
            copy.rotationRestraints = (bool[])rotationRestraints.Clone();
            copy.momentLoad = (double[])momentLoad?.Clone();
            return copy;
        }
    }
}
