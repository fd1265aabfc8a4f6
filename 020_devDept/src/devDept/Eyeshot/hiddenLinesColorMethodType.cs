namespace devDept.Eyeshot
{
    /// <summary>The colour the hidden lines are drawn with.</summary>
    public enum hiddenLinesColorMethodType
    {
        /// <summary>Hidden lines are not drawn.</summary>
        Disabled,
        SingleColor,
        SingleColor_ColoredFacets,
        FromEntityColor,
        ByMaterial
    }
}
