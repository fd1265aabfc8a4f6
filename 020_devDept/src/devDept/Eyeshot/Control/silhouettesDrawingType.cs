namespace devDept.Eyeshot.Control
{
    /// <summary>How a display mode draws the silhouettes of the entities.</summary>
    public enum silhouettesDrawingType
    {
        None,
        Off,
        On,
        Slow,
        ImgBasedPostProcessEffect
    }
}
