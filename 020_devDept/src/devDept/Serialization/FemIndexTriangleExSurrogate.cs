using System;

namespace devDept.Serialization
{
    /// <summary>The saved form of a triangle that also carries the id of the surface it belongs to.</summary>
    [Serializable]
    public class FemIndexTriangleExSurrogate : IndexLineSurrogate
    {
        public int SurfaceId;

        internal FemIndexTriangleExSurrogate(SurfaceIndexTriangle obj) : base(obj)
        {
            SurfaceId = obj.GetSurfaceId();
        }
    }
}
