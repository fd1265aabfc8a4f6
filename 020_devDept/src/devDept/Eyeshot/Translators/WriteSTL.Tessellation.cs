namespace devDept.Eyeshot.Translators
{
    public partial class WriteSTL
    {
        /// <summary>
        /// The chordal deviation curves, surfaces and solids are tessellated with; 0 (the default)
        /// keeps the tessellation they have.
        /// </summary>
        public double Deviation { get; set; }

        /// <summary>The angular tolerance of the tessellation, in radians; 0 leaves it to the deviation.</summary>
        public double Angle { get; set; }
    }
}
