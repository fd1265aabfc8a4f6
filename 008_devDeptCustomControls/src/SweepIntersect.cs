/*
 * Intersection sweep saved as SweepIntersect. It sets no colour of its own, so the inherited one
 * applies, and its constructor only forwards to SweepBoolean.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public class SweepIntersect<T> : SweepBoolean<T> where T : Entity
    {
        protected override string ElementName => "SweepIntersect";

        public SweepIntersect()
        {
        }

        public SweepIntersect(FeatureBase prevFeature, SketchEntity sketchEntity, SketchEntity rail, double sweepTolerance, double curveGap) : base(prevFeature, sketchEntity, rail, sweepTolerance, curveGap)
        {
        }
    }
}
