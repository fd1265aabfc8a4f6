using System;

namespace devDept.Geometry
{
    public partial class Vector3D
    {
        /// <summary>True when the vector is of unit length (within 1e-9).</summary>
        public bool IsUnit => Math.Abs(Length - 1) <= 1e-9;
    }
}
