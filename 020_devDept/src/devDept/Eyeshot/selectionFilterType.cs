using System;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What a pick selects: whole entities or their vertices, edges, faces, the curves and contours
    /// within composite curves and regions, sketch curves, points and planes; the window and
    /// crossing fences. A viewport accepts the single filters and the combinations of vertex, edge
    /// and face (the first values are bits).
    /// </summary>
    [Flags]
    public enum selectionFilterType
    {
        None = 0,
        Entity = 1,
        Vertex = 2,
        Vertices = Vertex,
        Edge = 4,
        Edges = Edge,
        Face = 8,
        Faces = Face,
        SubCurve = 16,
        Curve = SubCurve,
        CompositeCurves = SubCurve,
        SubContour = 32,
        Regions = SubContour,
        Contour = SubContour,
        SketchCurve = 64,
        SketchPoint = 128,
        SketchEntities = SketchCurve | SketchPoint,
        SketchItem = SketchEntities,
        SketchPlanes = 256,
        Window = 512,
        Crossing = 1024,
        /// <summary>A whole component (block reference) of an assembly.</summary>
        Component = 2048
    }
}
