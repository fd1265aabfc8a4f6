using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    /// <summary>
    /// The sketcher's dimension previews. Stand-in: the renderer draws nothing here, and the
    /// viewport's screen-to-plane conversion is not at hand, so the mouse position is not used; the
    /// linear previews give the dimension they show, its line through the measured points.
    /// </summary>
    public static partial class UtilityEx
    {
        private const double PreviewTextHeight = 2.5;

        public static LinearDim DrawLinearDimPreview(IWorkspace workspace, Plane plane, Line line, System.Drawing.Point mouse, DimensionPreviewDrawParams drawParams)
        {
            return DrawLinearDimPreview(workspace, plane, line.StartPoint, line.EndPoint, mouse, drawParams);
        }

        public static LinearDim DrawLinearDimPreview(IWorkspace workspace, Plane plane, Point3D first, Point3D second, System.Drawing.Point mouse, DimensionPreviewDrawParams drawParams)
        {
            return new LinearDim(plane, first, second, (first + second) / 2, PreviewTextHeight) { Color = drawParams.Color };
        }

        public static void DrawAngularDimPreview(IWorkspace workspace, Arc arc, System.Drawing.Point mouse, DimensionPreviewDrawParams drawParams)
        {
        }

        public static void DrawAngularDimPreview(IWorkspace workspace, Plane plane, Line first, Line second, System.Drawing.Point mouse, DimensionPreviewDrawParams drawParams)
        {
        }

        public static void DrawRadialDimPreview(IWorkspace workspace, Plane plane, Circle circle, System.Drawing.Point mouse, DimensionPreviewDrawParams drawParams)
        {
        }

        public static void DrawDiametricDimPreview(IWorkspace workspace, Plane plane, Circle circle, System.Drawing.Point mouse, DimensionPreviewDrawParams drawParams)
        {
        }
    }
}
