namespace devDept.Graphics
{
    /// <summary>How shadows are drawn.</summary>
    public enum shadowType
    {
        None,
        Playback,
        Realistic
    }
}
