using System;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Meshing
{
    public partial class VolumeMesher
    {
        /// <summary>
        /// The element size that fills the solid's volume with about the given number of regular
        /// tetrahedra (each a^3 / (6 sqrt 2) for the edge a).
        /// </summary>
        public static double EstimateSizeByNumber(int numberOfElements, Brep brep)
        {
            double volume = Math.Abs(brep.GetVolume(out _));
            return Math.Pow(volume * 6 * Math.Sqrt(2) / numberOfElements, 1.0 / 3);
        }
    }
}
