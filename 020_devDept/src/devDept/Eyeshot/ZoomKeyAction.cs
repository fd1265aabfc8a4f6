namespace devDept.Eyeshot
{
    /// <summary>The zoom a key does.</summary>
    public enum ZoomKeyAction
    {
        None,
        ZoomIn,
        ZoomOut
    }
}
