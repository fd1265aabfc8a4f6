namespace devDept.Eyeshot
{
    /// <summary>The hidden-lines display mode's settings, as the library reads them.</summary>
    public interface IHiddenLinesSettings
    {
        /// <summary>How the lines are coloured: disabled, one colour, or the entities' own.</summary>
        hiddenLinesColorMethodType ColorMethod { get; }
    }
}
