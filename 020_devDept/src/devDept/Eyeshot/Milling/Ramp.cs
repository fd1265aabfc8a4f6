namespace devDept.Eyeshot.Milling
{
    /// <summary>How the cutter goes down into the material at the start of a level: descending at an angle from a height above it.</summary>
    public abstract class Ramp
    {
        protected Ramp(double angle, double clearanceHeight)
        {
            Angle = angle;
            ClearanceHeight = clearanceHeight;
        }

        /// <summary>The slope of the descent (radians).</summary>
        public double Angle { get; set; }

        /// <summary>The height above the level where the descent starts.</summary>
        public double ClearanceHeight { get; set; }
    }
}
