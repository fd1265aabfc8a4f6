using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Meshing
{
    /// <summary>The volume mesher as the creator of the face meshers the solid's faces are tessellated with.</summary>
    public partial class VolumeMesher : IFaceMesherCreator
    {
        /// <summary>The mesher of a face: a plane mesher where the face is flat enough, else a surface mesher.</summary>
        public virtual Mesher CreateFaceMesher(Surface surface, IList<Polygon2D> trimPolylines, double[] uniqueSizes, double uScale = 1, double vScale = 1)
        {
            return SurfaceTessellator.CreateFaceMesher(surface, trimPolylines, uniqueSizes, uScale, vScale);
        }
    }
}
