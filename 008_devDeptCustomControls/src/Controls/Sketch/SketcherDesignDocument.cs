/*
 * Gives sketch documents finer display tessellation than the base document.
 */
using devDept.Eyeshot;

namespace devDept.CustomControls.Controls.Sketch;

public class SketcherDesignDocument : DesignDocument
{
    public override RegenParams GetVisualRefinement()
    {
        RegenParams regenParams = base.GetVisualRefinement();
        // Only the deviation is divided by ten, so 0.1 becomes 0.01, while the angle is kept.
        return new RegenParams(regenParams.Deviation / 10, regenParams.Angle, (Document)null);
    }
}
