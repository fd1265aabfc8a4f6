namespace devDept.Eyeshot
{
    /// <summary>How the zoom-to-fit works.</summary>
    public enum zoomFitType
    {
        Disabled
    }
}
