using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>
    /// The saved form of a surface of revolution: its generatrix (as a NURBS curve), the center and
    /// axis it turns about and the angle it sweeps. The kinds of revolved surface add their own
    /// fields; a newer file may keep the exact primitive the surface came from too.
    /// </summary>
    [Serializable]
    public class RevolvedSurfaceSurrogate : EntitySurrogate
    {
        public CurveSurrogate Generatrix;
        public Point3D Center;
        public Vector3D Axis;
        public Interval Angle;
        public Plane SeamPlane;

        /// <summary>The exact primitive of the surface, where the file keeps one (from <see cref="Serializer.RevolvedCylindricalSurfaceV2"/>).</summary>
        public object Primitive;

        public RevolvedSurfaceSurrogate(RevolvedSurface revolvedSurface) : base(revolvedSurface)
        {
        }

        protected override Entity ConvertToObject()
        {
            if (!CheckSurrogateData())
                return CreateGhostEntity("RevolvedSurface");

            RevolvedSurface surface = new RevolvedSurface(this);
            CopyDataToObject(surface);
            return surface;
        }

        protected override bool CheckSurrogateData(string logMessage = null)
        {
            if (Generatrix == null || Center == null || Axis == null || Angle == null)
            {
                WriteLog(logMessage ?? "Generatrix is not valid.");
                return false;
            }

            return true;
        }

        /// <summary>The generatrix back as a curve.</summary>
        protected internal ICurve GetGeneratrix()
        {
            return new Curve(Generatrix.Degree, Generatrix.KnotVector, Generatrix.ControlPoints, true);
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            RevolvedSurface surface = (RevolvedSurface)entity;
            Generatrix = new CurveSurrogate(surface.Generatrix.GetNurbsForm());
            Center = (Point3D)surface.Center.Clone();
            Axis = (Vector3D)surface.Axis.Clone();
            Angle = new Interval(surface.Angle.Low, surface.Angle.High);
            SeamPlane = (Plane)surface.SeamPlane?.Clone();

            base.CopyDataFromObject(entity);
        }
    }
}
