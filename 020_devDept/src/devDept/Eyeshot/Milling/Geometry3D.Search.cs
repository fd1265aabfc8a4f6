using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    public partial class Geometry3D
    {
        /// <summary>The vertices in the setup's work coordinate system, as the tool's triangle search reads them.</summary>
        public Point3D[] GetVertices(Setup setup) => GetVertices(setup.Transformation);
    }
}
