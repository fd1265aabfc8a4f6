using devDept.Eyeshot.Entities;
using devDept.Eyeshot;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Sketch
{
    public partial class SketcherDesign
    {
        /// <summary>The preview of a linear dimension of the line as the mouse places it (the library's preview).</summary>
        public LinearDim DrawLinearDimPreview(Plane plane, Line line, System.Drawing.Point mouse, DimensionPreviewDrawParams drawParams)
        {
            return UtilityEx.DrawLinearDimPreview(this, plane, line, mouse, drawParams);
        }
    }
}
