namespace devDept.Eyeshot.Milling
{
    /// <summary>A milling cutter: its diameter, the angles and corner radius of its tip, its flute and shaft lengths.</summary>
    public class EndMill
    {
        /// <param name="diameter">The cutting diameter.</param>
        /// <param name="alpha">The angle of the tip's side (radians).</param>
        /// <param name="cornerRadius">The radius of the corner between the tip and the side (half the diameter for a ball end).</param>
        /// <param name="beta">The angle of the flutes' taper (radians).</param>
        /// <param name="fluteLength">The length that cuts.</param>
        /// <param name="shaftLength">The length of the shaft above the flutes.</param>
        public EndMill(double diameter, double alpha, double cornerRadius, double beta, double fluteLength, double shaftLength)
        {
            Diameter = diameter;
            Alpha = alpha;
            CornerRadius = cornerRadius;
            Beta = beta;
            FluteLength = fluteLength;
            ShaftLength = shaftLength;
        }

        public double Diameter { get; }

        public double Alpha { get; }

        public double CornerRadius { get; }

        public double Beta { get; }

        public double FluteLength { get; }

        public double ShaftLength { get; }

        /// <summary>
        /// The cutter as it is drawn: a cylinder of its diameter from its tip (at the origin) up
        /// its flute and shaft. Plain stand-in on the drawing side: the tip's shape is not drawn.
        /// </summary>
        public Eyeshot.Entities.Mesh GetVisualRep()
        {
            return Eyeshot.Entities.Mesh.CreateCylinder(Diameter / 2, FluteLength + ShaftLength, 32);
        }
    }
}
