namespace devDept.Eyeshot
{
    /// <summary>What an entity's Regen method receives: the chordal error of the tessellation.</summary>
    public partial class RegenParams
    {
        /// <summary>The largest distance allowed between a curve and its tessellation.</summary>
        public double ChordalErr { get; set; }
        /// <summary>The same as <see cref="ChordalErr"/>: the largest deviation of the tessellation.</summary>
        public double Deviation { get => ChordalErr; set => ChordalErr = value; }
        /// <summary>The largest angle in radians between two tessellation segments or facets (0: no limit).</summary>
        public double Angle { get; set; }
        /// <summary>The document of the entities (their blocks, text styles...), when there is one.</summary>
        public Document Document { get; set; }

        public RegenParams(double chordalErr) { ChordalErr = chordalErr; }
        public RegenParams(double deviation, Document document) : this(deviation) { Document = document; }
        public RegenParams(double deviation, double angle) : this(deviation) { Angle = angle; }
        public RegenParams(double deviation, double angle, Document document) : this(deviation, angle) { Document = document; }
    }

    /// <summary>How a list of entities is regenerated: the chordal error of the tessellation (0 = each entity's default).</summary>
    public partial class RegenOptions
    {
        public double ChordalErr { get; set; }
    }
}
