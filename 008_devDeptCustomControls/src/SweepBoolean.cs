/*
 * Stores the previous feature for the sweep variants. It overrides no execution step, element name
 * or colour, so Sweep's behaviour applies unchanged.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public class SweepBoolean<T> : Sweep<T> where T : Entity
    {
        public SweepBoolean()
        {
        }

        public SweepBoolean(FeatureBase prevFeature,SketchEntity sketchEntity, SketchEntity rail, double sweepTolerance, double curveGap) : base(sketchEntity, rail, sweepTolerance, curveGap)
        {
            this.prevFeature = prevFeature;
        }
    }
}
