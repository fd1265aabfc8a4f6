namespace devDept.Eyeshot
{
    /// <summary>What an entity's Regen method receives: the chordal error of the tessellation.</summary>
    public partial class RegenParams
    {
        /// <summary>The largest distance allowed between a curve and its tessellation.</summary>
        public double ChordalErr { get; set; }

        public RegenParams(double chordalErr) { ChordalErr = chordalErr; }
    }

    /// <summary>How a list of entities is regenerated: the chordal error of the tessellation (0 = each entity's default).</summary>
    public partial class RegenOptions
    {
        public double ChordalErr { get; set; }
    }
}
