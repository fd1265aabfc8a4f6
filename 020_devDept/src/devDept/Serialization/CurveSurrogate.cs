using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>
    /// The saved form of a NURBS curve: its degree, knots and control points, and the vertices it
    /// was drawn with; a file that keeps the tessellation only gives the curve back as a polyline.
    /// </summary>
    [Serializable]
    public class CurveSurrogate : EntitySurrogate
    {
        public int Degree;
        public double[] KnotVector;
        public Point4D[] ControlPoints;
        public Point3D[] Vertices;

        public CurveSurrogate(Curve curve) : base(curve)
        {
        }

        protected override Entity ConvertToObject()
        {
            if (Content == contentType.Tessellation)
            {
                if (!CheckSurrogateData())
                    return CreateGhostEntity("Curve");

                LinearPath path = new LinearPath(Vertices);
                CopyDataToObject(path);
                return path;
            }

            Curve curve = new Curve(Degree, KnotVector, ControlPoints, false);
            CopyDataToObject(curve);
            return curve;
        }

        protected override bool CheckSurrogateData(string logMessage = null)
        {
            if (Content == contentType.Tessellation && (Vertices == null || Vertices.Length == 0))
            {
                WriteLog(logMessage ?? "Vertices is not valid.");
                return false;
            }

            return true;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            Curve curve = (Curve)entity;
            Degree = curve.Degree;
            KnotVector = curve.KnotVector;
            ControlPoints = curve.ControlPoints;
            Vertices = curve.Vertices;

            base.CopyDataFromObject(entity);
        }
    }
}
