namespace devDept.Eyeshot.Fem
{
    public partial class Node
    {
        /// <summary>Whether the X, Y and Z translations are restrained (several constraints on a node add up).</summary>
        public bool[] Restraints
        {
            get => restraints;
            set => restraints = value;
        }

        /// <summary>The displacement imposed along each restrained translation (X, Y, Z).</summary>
        public double[] Displacement { get; set; } = new double[3];
    }
}
