namespace devDept.Eyeshot
{
    /// <summary>The mouse cursors a viewport shows.</summary>
    public enum cursorType
    {
        Default,
        /// <summary>The usual cursor (the same as <see cref="Default"/>).</summary>
        Standard = Default,
        AppStarting,
        Arrow,
        Cross,
        Hand,
        Help,
        IBeam,
        No,
        Pan,
        PanEast,
        PanNE,
        PanNW,
        PanNorth,
        PanSE,
        PanSW,
        PanSouth,
        PanWest,
        Pick,
        Rotate,
        SizeAll,
        SizeNESW,
        SizeNS,
        SizeNWSE,
        SizeWE,
        UpArrow,
        Wait,
        Zoom,
        ZoomWindow
    }
}
