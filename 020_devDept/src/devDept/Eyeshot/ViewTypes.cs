namespace devDept.Eyeshot
{
    /// <summary>What a mouse click in the viewport does.</summary>
    public enum actionType { None, SelectByClick, SelectByBox, SelectVisibleByPick, MeasureDistanceDynamic }

    public enum viewType { Top, Bottom, Front, Rear, Left, Right, Isometric, Back, Iso, IsoTrimetric, Home }

    public enum displayType { Wireframe, Shaded, Rendered }

    public enum projectionType { Perspective, Orthographic, Parallel }
}
