/*
 * Rebuilds a revolved surface from its saved form by revolving the saved generatrix again, and
 * saves a surface by wrapping it in a surrogate.
 */
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    public partial class RevolvedSurface
    {
        /// <summary>The surface back from its saved form: the generatrix turned again about the saved axis.</summary>
        protected internal RevolvedSurface(RevolvedSurfaceSurrogate surrogate)
        {
            Axis = (Vector3D)surrogate.Axis.Clone();
            Axis.Normalize();
            Center = (Point3D)surrogate.Center.Clone();
            Generatrix = surrogate.GetGeneratrix();
            Angle = new Interval(surrogate.Angle.Low, surrogate.Angle.High);
            Build();
            // Build sets a seam plane from the generatrix, so a saved seam plane is applied after
            // it and replaces that one.
            if (surrogate.SeamPlane != null)
                SeamPlane = (Plane)surrogate.SeamPlane.Clone();
        }

        public override EntitySurrogate ConvertToSurrogate() => new RevolvedSurfaceSurrogate(this);
    }
}
