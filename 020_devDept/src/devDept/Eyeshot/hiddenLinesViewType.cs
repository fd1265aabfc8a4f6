namespace devDept.Eyeshot
{
    /// <summary>How a hidden-lines view is laid out.</summary>
    public enum hiddenLinesViewType
    {
        Standard,
        Auto,
        Inverted,
        ViewportFit
    }
}
