namespace devDept.Eyeshot
{
    /// <summary>The kind of item a pick looks for (entities, faces, edges, vertices, labels...).</summary>
    public enum SubItemKind
    {
        BoxOrPolygon,
        CompositeCurves,
        Contours,
        Curves,
        DEVSELECT,
        Edge,
        Edges,
        Entity,
        Face,
        Faces,
        LABELSELECT,
        Label,
        Layout,
        Manipulator,
        Regions,
        SELECTEDGE,
        SELECTFACE,
        SELECTPOINTS,
        SELECTTEXT,
        SELECTVERTEX,
        SketchCurve,
        SketchCurves,
        SketchEntities,
        SketchPlanes,
        SketchPoint,
        SketchPoints,
        SubContour,
        SubCurve,
        Vertex,
        Vertices
    }
}
