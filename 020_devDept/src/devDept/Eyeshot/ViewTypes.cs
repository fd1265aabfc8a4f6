namespace devDept.Eyeshot
{
    /// <summary>What a mouse click in the viewport does.</summary>
    /// <summary>
    /// What a mouse action in the viewport does. The code names value 15 SelectByPickSelectedConstraint
    /// (a cast with a comment); the values of the others are not stated.
    /// </summary>
    public enum actionType { None, SelectByClick, SelectByBox, SelectVisibleByPick, MeasureDistanceDynamic, SelectByPick, SelectVisibleByPickDynamic, SelectVisibleByPickLabel,
        // The workspace's modes; they start above 15 so that the values the sketcher casts (10, 15) stay free.
        SelectByPolygon = 16, SelectByPolygonEnclosed, SelectByPolygonAndDrag, SelectByBoxEnclosed, SelectByBoxAndDrag, SelectByPickAndDrag,
        SelectVisibleByBox, SelectVisibleByPolygon, SelectVisibleByPickEntities, SelectVisibleLabelsByBox,
        Zoom, ZoomWindow, Pan, Rotate, MagnifyingGlass, Cutting, Extrude3D,
        // the sketcher's modes: picking under a pick box, a selection window, panning by the mouse
        SelectVisibleByPickBox, SelectWindow, PanByMouse,
        // the assembly tools' modes: a face of a component, one visible entity, a plane
        SelectFacePartialByPick, SelectVisibleByPickSingle, SelectPlane }

    public enum viewType { Top, Bottom, Front, Rear, Left, Right, Isometric, Back, Iso, IsoTrimetric, Home, Trimetric, Axonometric }

    public enum displayType { Wireframe, Shaded, Rendered, Flat, HiddenLines, Lines }

    public enum projectionType { Perspective, Orthographic, Parallel }
}
