using System;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>
    /// The saved form of a plane as an analytic surface; the cylinders and cones derive from it and
    /// add their own fields, after the plane's.
    /// </summary>
    [Serializable]
    public class PlanarSurfSurrogate
    {
        public Plane Plane;
        public int SourceIndex;

        public PlanarSurfSurrogate(PlanarSurf planarSurf)
        {
            CopyDataFromObject(planarSurf);
        }

        /// <summary>The surface this surrogate was made from.</summary>
        internal AnalyticSurf ToObject()
        {
            return ConvertToObject();
        }

        protected virtual AnalyticSurf ConvertToObject()
        {
            PlanarSurf planarSurf = new PlanarSurf(Plane);
            CopyDataToObject(planarSurf);
            return planarSurf;
        }

        protected virtual void CopyDataFromObject(AnalyticSurf anSurf)
        {
            PlanarSurf planarSurf = (PlanarSurf)anSurf;
            Plane = (Plane)planarSurf.Plane.Clone();
            SourceIndex = planarSurf.SourceIndex;
        }

        protected virtual void CopyDataToObject(AnalyticSurf anSurf)
        {
            anSurf.SourceIndex = SourceIndex;
        }
    }
}
