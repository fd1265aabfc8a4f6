/*
 * Passes each sketch-entity operation on the solid to the overload that takes the entity's Sketch,
 * and sends the bool it returns through Regenerated. Regenerated sets RegenMode to RegenAndCompile
 * only on true and returns the value unchanged. A false result leaves RegenMode as it was.
 */
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The features' forms of the solid's operations that take a sketch entity: each runs on the
    /// entity's sketch, and a true result marks the solid for regeneration (as ExtrudeRemove's
    /// forms do).
    /// </summary>
    public partial class Brep
    {
        public bool ExtrudeAdd(SketchEntity sketch, Interval amount)
        {
            // sketch.Sketch is read before the inner call, so a null sketch throws a
            // NullReferenceException here instead of reaching the overload.
            return Regenerated(ExtrudeAdd(sketch.Sketch, amount));
        }

        public bool ExtrudeIntersect(SketchEntity sketch, Interval amount)
        {
            return Regenerated(ExtrudeIntersect(sketch.Sketch, amount));
        }

        public bool ExtrudeRemovePattern(SketchEntity sketch, Interval amount, double angleInRadians, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            return Regenerated(ExtrudeRemovePattern(sketch.Sketch, amount, angleInRadians, patternPln, spacingX, numberX, spacingY, numberY));
        }

        public bool ExtrudeRemovePattern(SketchEntity sketch, Interval amount, double draftAngleInRadians, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            return Regenerated(ExtrudeRemovePattern(sketch.Sketch, amount, draftAngleInRadians, axis, center, angleInRadians, number));
        }

        public bool RevolveAdd(SketchEntity sketch, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
        {
            return Regenerated(RevolveAdd(sketch.Sketch, startAngle, deltaAngle, axis, center));
        }

        public bool RevolveIntersect(SketchEntity sketch, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
        {
            return Regenerated(RevolveIntersect(sketch.Sketch, startAngle, deltaAngle, axis, center));
        }

        public bool RevolveRemove(SketchEntity sketch, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
        {
            return Regenerated(RevolveRemove(sketch.Sketch, startAngle, deltaAngle, axis, center));
        }

        /// <summary>
        /// Returns its argument unchanged, so each caller's return value is exactly what the inner
        /// operation reported.
        /// </summary>
        private bool Regenerated(bool result)
        {
            // A false result never resets RegenMode, so a regeneration already requested by an
            // earlier edit stays pending.
            if (result)
                RegenMode = regenType.RegenAndCompile;
            return result;
        }
    }
}
