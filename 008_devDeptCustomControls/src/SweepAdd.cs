/*
 * Sweep combined by addition with the previous body, drawn green and saved as SweepAdd. Its
 * constructor forwards everything to SweepBoolean.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public class SweepAdd<T> : SweepBoolean<T> where T : Entity
    {
        protected override string ElementName => "SweepAdd";

        protected override Color VisualRepresentationColor => Color.Green;

        public SweepAdd()
        {
        }

        public SweepAdd(FeatureBase prevFeature, SketchEntity sketchEntity, SketchEntity rail, double sweepTolerance, double curveGap) : base(prevFeature,sketchEntity, rail, sweepTolerance, curveGap)
        {
        }
    }
}
