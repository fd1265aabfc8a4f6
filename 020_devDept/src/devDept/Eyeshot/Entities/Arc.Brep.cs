namespace devDept.Eyeshot.Entities
{
    public partial class Arc
    {
        /// <summary>The arc's angles, start to end, in radians (its domain).</summary>
        public devDept.Geometry.Interval Angle => Domain;

        /// <summary>Widens the arc's angles so that they reach the angle t (radians): the nearer end moves to it.</summary>
        public void ExtendAt(double t)
        {
            if (t < _start)
                _start = t;
            else if (t > _end)
                _end = t;
            RegenMode = regenType.RegenAndCompile;
        }
    }
}
