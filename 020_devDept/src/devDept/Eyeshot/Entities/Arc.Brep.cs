namespace devDept.Eyeshot.Entities
{
    public partial class Arc
    {
        /// <summary>The arc's angles, start to end, in radians (its domain).</summary>
        public devDept.Geometry.Interval Angle => Domain;
    }
}
