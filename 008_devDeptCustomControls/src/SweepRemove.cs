/*
 * Removal sweep whose constructors forward unchanged to SweepBoolean. Like the other sweep
 * variants here, it overrides no execution step, so what it does to the previous body follows
 * Sweep's ExecuteInternal and UseSweepResult.
 */
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Shown in red; saved under its own element name.
    /// </summary>
    public class SweepRemove<T> : SweepBoolean<T> where T : Entity
    {
        protected override string ElementName => "SweepRemove";

        protected override Color VisualRepresentationColor => Color.Red;

        public SweepRemove()
        {
        }

        public SweepRemove(FeatureBase prevFeature, SketchEntity sketchEntity, SketchEntity rail, double sweepTolerance, double curveGap) : base(prevFeature, sketchEntity, rail, sweepTolerance, curveGap)
        {
        }
    }
}
