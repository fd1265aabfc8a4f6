namespace devDept.Eyeshot
{
    /// <summary>The hidden-lines display mode's settings, as the library reads them.</summary>
    public interface IHiddenLinesSettings
    {
    }
}
