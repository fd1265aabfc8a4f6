namespace devDept.Eyeshot
{
    /// <summary>The rendered display mode's settings, as the library reads them.</summary>
    public interface IDisplayModeSettingsRendered : IDisplayModeSettings
    {
    }
}
