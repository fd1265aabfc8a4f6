namespace devDept.Eyeshot.Entities
{
    public partial class Arc
    {
        /// <summary>The arc's angles, start to end, in radians (its domain).</summary>
        public devDept.Geometry.Interval Angle => Domain;

        /// <summary>As <see cref="Circle.xme"/>: the arc at evenly spaced angles.</summary>
        internal void wll(RegenParams data, int nrChord) => xme(data, nrChord);

        /// <summary>As <see cref="Circle.xmf"/>: the arc at the face-grid parameters.</summary>
        internal void wlm(RegenParams data, System.Collections.Generic.List<double> parameters, double startParam, double endParam) => xmf(data, parameters, startParam, endParam);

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
