namespace devDept.Eyeshot
{
    /// <summary>
    /// The kind of item a pick looks for (entities, faces, edges, vertices, labels...). The kinds are flags: a pick
    /// looks for several at once (faces, edges and vertices; sketch points and curves); the whole entity is none of them.
    /// </summary>
    [System.Flags]
    public enum SubItemKind
    {
        BoxOrPolygon = 1 << 0,
        CompositeCurves = 1 << 1,
        Contours = 1 << 2,
        Curves = 1 << 3,
        DEVSELECT = 1 << 4,
        Edge = 1 << 5,
        Edges = 1 << 6,
        Entity = 0,
        Face = 1 << 7,
        Faces = 1 << 8,
        LABELSELECT = 1 << 9,
        Label = 1 << 10,
        Layout = 1 << 11,
        Manipulator = 1 << 12,
        Regions = 1 << 13,
        SELECTEDGE = 1 << 14,
        SELECTFACE = 1 << 15,
        SELECTPOINTS = 1 << 16,
        SELECTTEXT = 1 << 17,
        SELECTVERTEX = 1 << 18,
        SketchCurve = 1 << 19,
        SketchCurves = 1 << 20,
        SketchEntities = 1 << 21,
        SketchPlanes = 1 << 22,
        SketchPoint = 1 << 23,
        SketchPoints = 1 << 24,
        SubContour = 1 << 25,
        SubCurve = 1 << 26,
        Vertex = 1 << 27,
        Vertices = 1 << 28
    }
}
