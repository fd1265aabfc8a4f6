namespace devDept.Eyeshot.Milling
{
    /// <summary>A descent on a helix of the given radius; this build flattens the helix onto the level's first pass, which the cutter follows down at the ramp's angle.</summary>
    public class HelixRamp : Ramp
    {
        public HelixRamp(double radius, double angle, double clearanceHeight, bool clockwise) : base(angle, clearanceHeight)
        {
            Radius = radius;
            Clockwise = clockwise;
        }

        public double Radius { get; set; }

        public bool Clockwise { get; set; }
    }
}
