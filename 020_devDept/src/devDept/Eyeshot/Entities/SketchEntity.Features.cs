using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// What the feature history (008) reads of a sketch: its curves as plain curves (a sweep's
    /// rail), and a projected curve brought back onto the curve it was projected from.
    /// </summary>
    public partial class SketchEntity
    {
        /// <summary>
        /// Copies of the sketch's curves (lines and circles, in the plane's place), without its
        /// points; the construction curves only when includeConstruction is set.
        /// </summary>
        public ICurve[] ConvertToCurves(bool includeConstruction)
        {
            return CurveList.Where(c => !(c is Point) && (includeConstruction || !IsConstruction((Entity)c)))
                .Select(c => c.GetGeometricEntity()).ToArray();
        }

        /// <summary>
        /// Moves the sketch's curve (a curve projected from a solid's edge or another sketch) onto
        /// the source curve as it lies now, projected on the sketch's plane; patchIndex picks the
        /// piece of a source made of several (a negative index takes the source whole). A source
        /// that no longer is there, or that has another shape than the curve, leaves it as it is.
        /// </summary>
        public static void SynchProjectedCurve(SketchEntity sketchEntity, ICurve originalProjected, ICurve curve, int patchIndex)
        {
            if (originalProjected is CompositeCurve composite && patchIndex >= 0 && patchIndex < composite.CurveList.Count)
                originalProjected = composite.CurveList[patchIndex];
            if (originalProjected == null || !(sketchEntity.Find((Entity)curve) is SketchCurve target))
                return;

            Plane plane = sketchEntity.DrawingPlane;
            switch (target)
            {
                case SketchLine line when originalProjected is Line source:
                    Place(line.Start, plane.Project(source.StartPoint));
                    Place(line.End, plane.Project(source.EndPoint));
                    UpdateEntity(line.Start, plane);
                    UpdateEntity(line.End, plane);
                    break;
                case SketchCircle circle when originalProjected is Circle source:
                    Place(circle.Center, plane.Project(source.Center));
                    circle.Radius.SetValue(source.Radius);
                    UpdateEntity(circle.Center, plane);
                    break;
                case SketchPoint point when originalProjected is Point source:
                    Place(point, plane.Project(source.Position));
                    break;
                default:
                    return;
            }
            UpdateEntity(target, plane);
        }

        private static void Place(SketchPoint point, Point2D position)
        {
            point.X.SetValue(position.X);
            point.Y.SetValue(position.Y);
        }
    }

    public static class SketchCurveExtensions
    {
        /// <summary>
        /// The curve that a sketch's entity draws, as a plain curve of its own (a copy in the same
        /// place, without the sketch's data).
        /// </summary>
        public static ICurve GetGeometricEntity(this ICurve curve)
        {
            var copy = (Entity)((Entity)curve).Clone();
            copy.EntityData = null;
            copy.sketchOwner = null;
            return (ICurve)copy;
        }
    }
}
