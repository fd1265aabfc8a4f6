/// <summary>
/// The record of a meshing run: its input lists and the figures the run reports (ReportWriter2
/// prints them, PairSelection fills the counts of what it marked).
/// </summary>
internal static class MeshingRun
{
    internal sealed class StateRecord
    {
        /// <summary>The indices of the nodes the run must keep.</summary>
        public ElementCollector KeptNodes = new ElementCollector();

        /// <summary>The edges the run must keep, two indices each.</summary>
        public MatrixView KeptEdges = new MatrixView();

        /// <summary>The values given per node.</summary>
        public CopyMode NodeValues = new CopyMode();

        /// <summary>The nodes and pairs marked by the primary and by the secondary marking of PairSelection, and two more counts.</summary>
        public uint PrimaryMarkedNodes;
        public uint PrimaryMarkedPairs;
        public uint SecondaryMarkedNodes;
        public uint SecondaryMarkedPairs;
        public uint tlm;
        public uint tlp;

        /// <summary>Counts of the run.</summary>
        public uint tlh;
        public uint tli;
        public uint tlq;
        public int tlx;

        /// <summary>Measures of the run.</summary>
        public double tlr;
        public double tlt;
        public double tlu;
        public double tlz;
        public double tma;
        public double tmb;
        public double tmc;
        public double tme = double.MaxValue;

        /// <summary>The error and warning codes (0 for none), with the name and text reported.</summary>
        public int ErrorCode;
        public int WarningCode;
        public string CodeName = string.Empty;
        public string CodeText = string.Empty;
    }
}
