namespace devDept.Eyeshot.Fem
{
    public partial class Node
    {
        /// <summary>The temperature of the node, for the thermal loads.</summary>
        public double Temperature { get; set; }

        /// <summary>The solved degrees of freedom of the node, one array per result (a static solution, a mode shape).</summary>
        public double[][] Unknowns { get; set; }

        /// <summary>The stresses at the node, averaged over the elements that share it.</summary>
        public double[] Stresses { get; set; }
    }
}
