namespace FendeVio.Core.Fabrication
{
    /// <summary>
    /// End cut at one end of a bar: square, or a miter tilted by an angle.
    /// </summary>
    public sealed class FabricationEndCut
    {
        /// <summary>
        /// The angle is kept as given, including its sign; a Square kind with a nonzero angle is
        /// not rejected.
        /// </summary>
        public FabricationEndCut(FabricationEndKind kind, double angleDegrees)
        {
            Kind = kind;
            AngleDegrees = angleDegrees;
        }

        public FabricationEndKind Kind { get; }

        /// <summary>Angle tilting the cut plane about X, in degrees. Zero is square.</summary>
        public double AngleDegrees { get; }

        /// <summary>
        /// One shared instance; safe to share because the class is immutable.
        /// </summary>
        public static FabricationEndCut Square { get; } = new FabricationEndCut(FabricationEndKind.Square, 0.0);
    }
}
