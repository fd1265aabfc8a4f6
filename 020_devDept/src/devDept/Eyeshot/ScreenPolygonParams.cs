using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>A pick by a polygon drawn on the screen: the frustum test with the polygon in screen coordinates.</summary>
    public partial class ScreenPolygonParams : FrustumParams
    {
        internal ScreenPolygonParams(int[] viewport, double[] projectionModelView, IList<Point2D> screenPolygon, IList<Segment2D> screenLines, Point2D mousePosition, Point2D mousePositionWithPixels, IWorkspaceInternal workspace, Transformation transformation)
            : base(null, workspace, null)
        {
            Viewport = viewport;
            ProjectionModelView = projectionModelView;
            ScreenPolygon = screenPolygon;
            ScreenLines = screenLines;
            MousePosition = mousePosition;
            MousePositionWithPixels = mousePositionWithPixels;
            Transformation = transformation;
        }

        /// <summary>As above, for a viewport in the given display mode seen through its camera.</summary>
        internal ScreenPolygonParams(int[] viewport, double[] projectionModelView, IList<Point2D> screenPolygon, IList<Segment2D> screenLines, Point2D mousePosition, Point2D mousePositionWithPixels, displayType displayMode, Camera camera, IWorkspaceInternal workspace, Transformation transformation)
            : this(viewport, projectionModelView, screenPolygon, screenLines, mousePosition, mousePositionWithPixels, workspace, transformation)
        {
            DisplayMode = displayMode;
            Camera = camera;
        }

        /// <summary>The camera of the viewport picked in.</summary>
        internal Camera Camera;

        /// <summary>The viewport: x, y, width, height.</summary>
        internal int[] Viewport;
        /// <summary>The projection times model-view matrix, column by column.</summary>
        internal double[] ProjectionModelView;
        /// <summary>The polygon, in screen coordinates, and its sides.</summary>
        internal IList<Point2D> ScreenPolygon;
        internal IList<Segment2D> ScreenLines;
        internal Point2D MousePosition;
        internal Point2D MousePositionWithPixels;
    }
}
