/*
 * Each constructor starts from the base identity and calls the inherited Translation method to
 * write the offsets.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>A translation.</summary>
    [Serializable]
    public partial class Translation : Transformation
    {
        public Translation(double dx, double dy, double dz) { Translation(dx, dy, dz); }
        public Translation(Vector3D vector) { Translation(vector); }
    }
}
